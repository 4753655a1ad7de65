namespace MDLocationDictionary
{
    partial class FormLocationsList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLocationsList));
            this.statusBarLocationsList = new System.Windows.Forms.StatusBar();
            this.statusBarPanelLocationListCount = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelLocationsListItemsCount = new System.Windows.Forms.StatusBarPanel();
            this.tableLayoutPanelLocationsList = new System.Windows.Forms.TableLayoutPanel();
            this.panelLocationsList = new System.Windows.Forms.Panel();
            this.groupBoxLocationsListRegions = new System.Windows.Forms.GroupBox();
            this.comboBoxLocationsListRegionLng = new System.Windows.Forms.ComboBox();
            this.comboBoxLocationsListRegions = new System.Windows.Forms.ComboBox();
            this.groupBoxLocationsListLocationType = new System.Windows.Forms.GroupBox();
            this.comboBoxLocationsListLocationType = new System.Windows.Forms.ComboBox();
            this.groupBoxLocationsListLocationPhoneCode = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxLocationsListLocationPhoneCode = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxLocationsListLocationsPostalCode = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxLocationsListLocationPostalCode = new System.Windows.Forms.MaskedTextBox();
            this.buttonLocationsListSearchLocations = new System.Windows.Forms.Button();
            this.groupBoxLocationsListLocationName = new System.Windows.Forms.GroupBox();
            this.comboBoxLocationsListLocationNameLng = new System.Windows.Forms.ComboBox();
            this.textBoxLocationsListLocationName = new System.Windows.Forms.TextBox();
            this.dataGridViewLocationsList = new System.Windows.Forms.DataGridView();
            this.ColumnNrLocationsList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelLocationsListSearchConditions = new System.Windows.Forms.Label();
            this.labelLocationsListResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLocationListCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLocationsListItemsCount)).BeginInit();
            this.tableLayoutPanelLocationsList.SuspendLayout();
            this.panelLocationsList.SuspendLayout();
            this.groupBoxLocationsListRegions.SuspendLayout();
            this.groupBoxLocationsListLocationType.SuspendLayout();
            this.groupBoxLocationsListLocationPhoneCode.SuspendLayout();
            this.groupBoxLocationsListLocationsPostalCode.SuspendLayout();
            this.groupBoxLocationsListLocationName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLocationsList)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBarLocationsList
            // 
            this.statusBarLocationsList.Location = new System.Drawing.Point(0, 540);
            this.statusBarLocationsList.Name = "statusBarLocationsList";
            this.statusBarLocationsList.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanelLocationListCount,
            this.statusBarPanelLocationsListItemsCount});
            this.statusBarLocationsList.ShowPanels = true;
            this.statusBarLocationsList.Size = new System.Drawing.Size(784, 22);
            this.statusBarLocationsList.TabIndex = 2;
            // 
            // statusBarPanelLocationListCount
            // 
            this.statusBarPanelLocationListCount.MinWidth = 200;
            this.statusBarPanelLocationListCount.Name = "statusBarPanelLocationListCount";
            this.statusBarPanelLocationListCount.Text = "Показано нас. пунктов";
            this.statusBarPanelLocationListCount.Width = 200;
            // 
            // statusBarPanelLocationsListItemsCount
            // 
            this.statusBarPanelLocationsListItemsCount.MinWidth = 40;
            this.statusBarPanelLocationsListItemsCount.Name = "statusBarPanelLocationsListItemsCount";
            this.statusBarPanelLocationsListItemsCount.Text = "0";
            this.statusBarPanelLocationsListItemsCount.Width = 40;
            // 
            // tableLayoutPanelLocationsList
            // 
            this.tableLayoutPanelLocationsList.ColumnCount = 2;
            this.tableLayoutPanelLocationsList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelLocationsList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelLocationsList.Controls.Add(this.panelLocationsList, 0, 1);
            this.tableLayoutPanelLocationsList.Controls.Add(this.dataGridViewLocationsList, 1, 1);
            this.tableLayoutPanelLocationsList.Controls.Add(this.labelLocationsListSearchConditions, 0, 0);
            this.tableLayoutPanelLocationsList.Controls.Add(this.labelLocationsListResult, 1, 0);
            this.tableLayoutPanelLocationsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLocationsList.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelLocationsList.Name = "tableLayoutPanelLocationsList";
            this.tableLayoutPanelLocationsList.RowCount = 5;
            this.tableLayoutPanelLocationsList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLocationsList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLocationsList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLocationsList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelLocationsList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLocationsList.Size = new System.Drawing.Size(784, 540);
            this.tableLayoutPanelLocationsList.TabIndex = 3;
            // 
            // panelLocationsList
            // 
            this.panelLocationsList.Controls.Add(this.groupBoxLocationsListRegions);
            this.panelLocationsList.Controls.Add(this.groupBoxLocationsListLocationType);
            this.panelLocationsList.Controls.Add(this.groupBoxLocationsListLocationPhoneCode);
            this.panelLocationsList.Controls.Add(this.groupBoxLocationsListLocationsPostalCode);
            this.panelLocationsList.Controls.Add(this.buttonLocationsListSearchLocations);
            this.panelLocationsList.Controls.Add(this.groupBoxLocationsListLocationName);
            this.panelLocationsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLocationsList.Location = new System.Drawing.Point(3, 33);
            this.panelLocationsList.Name = "panelLocationsList";
            this.panelLocationsList.Size = new System.Drawing.Size(194, 294);
            this.panelLocationsList.TabIndex = 3;
            // 
            // groupBoxLocationsListRegions
            // 
            this.groupBoxLocationsListRegions.Controls.Add(this.comboBoxLocationsListRegionLng);
            this.groupBoxLocationsListRegions.Controls.Add(this.comboBoxLocationsListRegions);
            this.groupBoxLocationsListRegions.Location = new System.Drawing.Point(3, 3);
            this.groupBoxLocationsListRegions.Name = "groupBoxLocationsListRegions";
            this.groupBoxLocationsListRegions.Size = new System.Drawing.Size(188, 66);
            this.groupBoxLocationsListRegions.TabIndex = 15;
            this.groupBoxLocationsListRegions.TabStop = false;
            this.groupBoxLocationsListRegions.Text = "Регион";
            // 
            // comboBoxLocationsListRegionLng
            // 
            this.comboBoxLocationsListRegionLng.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocationsListRegionLng.DropDownWidth = 250;
            this.comboBoxLocationsListRegionLng.FormattingEnabled = true;
            this.comboBoxLocationsListRegionLng.Location = new System.Drawing.Point(3, 16);
            this.comboBoxLocationsListRegionLng.Name = "comboBoxLocationsListRegionLng";
            this.comboBoxLocationsListRegionLng.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLocationsListRegionLng.TabIndex = 1;
            this.comboBoxLocationsListRegionLng.SelectedIndexChanged += new System.EventHandler(this.comboBoxLocationsListRegionLng_SelectedIndexChanged);
            // 
            // comboBoxLocationsListRegions
            // 
            this.comboBoxLocationsListRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocationsListRegions.DropDownWidth = 250;
            this.comboBoxLocationsListRegions.Enabled = false;
            this.comboBoxLocationsListRegions.FormattingEnabled = true;
            this.comboBoxLocationsListRegions.Location = new System.Drawing.Point(3, 40);
            this.comboBoxLocationsListRegions.Name = "comboBoxLocationsListRegions";
            this.comboBoxLocationsListRegions.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLocationsListRegions.TabIndex = 2;
            // 
            // groupBoxLocationsListLocationType
            // 
            this.groupBoxLocationsListLocationType.Controls.Add(this.comboBoxLocationsListLocationType);
            this.groupBoxLocationsListLocationType.Location = new System.Drawing.Point(3, 136);
            this.groupBoxLocationsListLocationType.Name = "groupBoxLocationsListLocationType";
            this.groupBoxLocationsListLocationType.Size = new System.Drawing.Size(188, 39);
            this.groupBoxLocationsListLocationType.TabIndex = 14;
            this.groupBoxLocationsListLocationType.TabStop = false;
            this.groupBoxLocationsListLocationType.Text = "Тип нас. пункта";
            // 
            // comboBoxLocationsListLocationType
            // 
            this.comboBoxLocationsListLocationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocationsListLocationType.DropDownWidth = 250;
            this.comboBoxLocationsListLocationType.FormattingEnabled = true;
            this.comboBoxLocationsListLocationType.Location = new System.Drawing.Point(3, 13);
            this.comboBoxLocationsListLocationType.Name = "comboBoxLocationsListLocationType";
            this.comboBoxLocationsListLocationType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLocationsListLocationType.TabIndex = 5;
            this.comboBoxLocationsListLocationType.SelectedIndexChanged += new System.EventHandler(this.comboBoxLocationsListLocationType_SelectedIndexChanged);
            // 
            // groupBoxLocationsListLocationPhoneCode
            // 
            this.groupBoxLocationsListLocationPhoneCode.Controls.Add(this.maskedTextBoxLocationsListLocationPhoneCode);
            this.groupBoxLocationsListLocationPhoneCode.Location = new System.Drawing.Point(3, 216);
            this.groupBoxLocationsListLocationPhoneCode.Name = "groupBoxLocationsListLocationPhoneCode";
            this.groupBoxLocationsListLocationPhoneCode.Size = new System.Drawing.Size(188, 39);
            this.groupBoxLocationsListLocationPhoneCode.TabIndex = 13;
            this.groupBoxLocationsListLocationPhoneCode.TabStop = false;
            this.groupBoxLocationsListLocationPhoneCode.Text = "Телефонный код";
            // 
            // maskedTextBoxLocationsListLocationPhoneCode
            // 
            this.maskedTextBoxLocationsListLocationPhoneCode.Location = new System.Drawing.Point(6, 14);
            this.maskedTextBoxLocationsListLocationPhoneCode.Mask = "000";
            this.maskedTextBoxLocationsListLocationPhoneCode.Name = "maskedTextBoxLocationsListLocationPhoneCode";
            this.maskedTextBoxLocationsListLocationPhoneCode.Size = new System.Drawing.Size(32, 20);
            this.maskedTextBoxLocationsListLocationPhoneCode.TabIndex = 7;
            // 
            // groupBoxLocationsListLocationsPostalCode
            // 
            this.groupBoxLocationsListLocationsPostalCode.Controls.Add(this.maskedTextBoxLocationsListLocationPostalCode);
            this.groupBoxLocationsListLocationsPostalCode.Location = new System.Drawing.Point(3, 176);
            this.groupBoxLocationsListLocationsPostalCode.Name = "groupBoxLocationsListLocationsPostalCode";
            this.groupBoxLocationsListLocationsPostalCode.Size = new System.Drawing.Size(188, 39);
            this.groupBoxLocationsListLocationsPostalCode.TabIndex = 12;
            this.groupBoxLocationsListLocationsPostalCode.TabStop = false;
            this.groupBoxLocationsListLocationsPostalCode.Text = "Почтовый код";
            // 
            // maskedTextBoxLocationsListLocationPostalCode
            // 
            this.maskedTextBoxLocationsListLocationPostalCode.Location = new System.Drawing.Point(6, 14);
            this.maskedTextBoxLocationsListLocationPostalCode.Mask = "0000";
            this.maskedTextBoxLocationsListLocationPostalCode.Name = "maskedTextBoxLocationsListLocationPostalCode";
            this.maskedTextBoxLocationsListLocationPostalCode.Size = new System.Drawing.Size(32, 20);
            this.maskedTextBoxLocationsListLocationPostalCode.TabIndex = 6;
            // 
            // buttonLocationsListSearchLocations
            // 
            this.buttonLocationsListSearchLocations.Image = ((System.Drawing.Image)(resources.GetObject("buttonLocationsListSearchLocations.Image")));
            this.buttonLocationsListSearchLocations.Location = new System.Drawing.Point(3, 257);
            this.buttonLocationsListSearchLocations.Name = "buttonLocationsListSearchLocations";
            this.buttonLocationsListSearchLocations.Size = new System.Drawing.Size(115, 26);
            this.buttonLocationsListSearchLocations.TabIndex = 8;
            this.buttonLocationsListSearchLocations.Text = "Поиск";
            this.buttonLocationsListSearchLocations.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLocationsListSearchLocations.UseVisualStyleBackColor = true;
            this.buttonLocationsListSearchLocations.Click += new System.EventHandler(this.buttonLocationsListSearchLocations_Click);
            // 
            // groupBoxLocationsListLocationName
            // 
            this.groupBoxLocationsListLocationName.Controls.Add(this.comboBoxLocationsListLocationNameLng);
            this.groupBoxLocationsListLocationName.Controls.Add(this.textBoxLocationsListLocationName);
            this.groupBoxLocationsListLocationName.Location = new System.Drawing.Point(2, 70);
            this.groupBoxLocationsListLocationName.Name = "groupBoxLocationsListLocationName";
            this.groupBoxLocationsListLocationName.Size = new System.Drawing.Size(189, 65);
            this.groupBoxLocationsListLocationName.TabIndex = 7;
            this.groupBoxLocationsListLocationName.TabStop = false;
            this.groupBoxLocationsListLocationName.Text = "Населенный пункт";
            // 
            // comboBoxLocationsListLocationNameLng
            // 
            this.comboBoxLocationsListLocationNameLng.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocationsListLocationNameLng.DropDownWidth = 250;
            this.comboBoxLocationsListLocationNameLng.FormattingEnabled = true;
            this.comboBoxLocationsListLocationNameLng.Location = new System.Drawing.Point(4, 16);
            this.comboBoxLocationsListLocationNameLng.Name = "comboBoxLocationsListLocationNameLng";
            this.comboBoxLocationsListLocationNameLng.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLocationsListLocationNameLng.TabIndex = 3;
            this.comboBoxLocationsListLocationNameLng.SelectedIndexChanged += new System.EventHandler(this.comboBoxLocationsListLocationNameLng_SelectedIndexChanged);
            // 
            // textBoxLocationsListLocationName
            // 
            this.textBoxLocationsListLocationName.Enabled = false;
            this.textBoxLocationsListLocationName.Location = new System.Drawing.Point(4, 40);
            this.textBoxLocationsListLocationName.Name = "textBoxLocationsListLocationName";
            this.textBoxLocationsListLocationName.Size = new System.Drawing.Size(180, 20);
            this.textBoxLocationsListLocationName.TabIndex = 4;
            // 
            // dataGridViewLocationsList
            // 
            this.dataGridViewLocationsList.AllowUserToAddRows = false;
            this.dataGridViewLocationsList.AllowUserToDeleteRows = false;
            this.dataGridViewLocationsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLocationsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNrLocationsList});
            this.dataGridViewLocationsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLocationsList.Location = new System.Drawing.Point(203, 33);
            this.dataGridViewLocationsList.Name = "dataGridViewLocationsList";
            this.dataGridViewLocationsList.RowHeadersVisible = false;
            this.tableLayoutPanelLocationsList.SetRowSpan(this.dataGridViewLocationsList, 4);
            this.dataGridViewLocationsList.Size = new System.Drawing.Size(578, 504);
            this.dataGridViewLocationsList.TabIndex = 0;
            this.dataGridViewLocationsList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewLocationsList_RowPrePaint);
            // 
            // ColumnNrLocationsList
            // 
            this.ColumnNrLocationsList.HeaderText = "ColumnNrLocationsList";
            this.ColumnNrLocationsList.Name = "ColumnNrLocationsList";
            // 
            // labelLocationsListSearchConditions
            // 
            this.labelLocationsListSearchConditions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelLocationsListSearchConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocationsListSearchConditions.Location = new System.Drawing.Point(3, 0);
            this.labelLocationsListSearchConditions.Name = "labelLocationsListSearchConditions";
            this.labelLocationsListSearchConditions.Size = new System.Drawing.Size(194, 30);
            this.labelLocationsListSearchConditions.TabIndex = 0;
            this.labelLocationsListSearchConditions.Text = "Условия поиска";
            this.labelLocationsListSearchConditions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLocationsListResult
            // 
            this.labelLocationsListResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelLocationsListResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocationsListResult.Location = new System.Drawing.Point(203, 0);
            this.labelLocationsListResult.Name = "labelLocationsListResult";
            this.labelLocationsListResult.Size = new System.Drawing.Size(578, 30);
            this.labelLocationsListResult.TabIndex = 1;
            this.labelLocationsListResult.Text = "Список населенных пунктов";
            this.labelLocationsListResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormLocationsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanelLocationsList);
            this.Controls.Add(this.statusBarLocationsList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormLocationsList";
            this.Text = "Населенные пункты Молдовы";
            this.Load += new System.EventHandler(this.FormLocationsList_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLocationsList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLocationListCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLocationsListItemsCount)).EndInit();
            this.tableLayoutPanelLocationsList.ResumeLayout(false);
            this.panelLocationsList.ResumeLayout(false);
            this.groupBoxLocationsListRegions.ResumeLayout(false);
            this.groupBoxLocationsListLocationType.ResumeLayout(false);
            this.groupBoxLocationsListLocationPhoneCode.ResumeLayout(false);
            this.groupBoxLocationsListLocationPhoneCode.PerformLayout();
            this.groupBoxLocationsListLocationsPostalCode.ResumeLayout(false);
            this.groupBoxLocationsListLocationsPostalCode.PerformLayout();
            this.groupBoxLocationsListLocationName.ResumeLayout(false);
            this.groupBoxLocationsListLocationName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLocationsList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.StatusBar statusBarLocationsList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLocationsList;
        private System.Windows.Forms.Label labelLocationsListSearchConditions;
        private System.Windows.Forms.Label labelLocationsListResult;
        private System.Windows.Forms.StatusBarPanel statusBarPanelLocationListCount;
        private System.Windows.Forms.StatusBarPanel statusBarPanelLocationsListItemsCount;
        private System.Windows.Forms.Panel panelLocationsList;
        private System.Windows.Forms.ComboBox comboBoxLocationsListRegions;
        private System.Windows.Forms.ComboBox comboBoxLocationsListLocationType;
        private System.Windows.Forms.TextBox textBoxLocationsListLocationName;
        private System.Windows.Forms.GroupBox groupBoxLocationsListLocationName;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxLocationsListLocationPostalCode;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxLocationsListLocationPhoneCode;
        private System.Windows.Forms.ComboBox comboBoxLocationsListLocationNameLng;
        private System.Windows.Forms.Button buttonLocationsListSearchLocations;
        private System.Windows.Forms.GroupBox groupBoxLocationsListLocationsPostalCode;
        private System.Windows.Forms.GroupBox groupBoxLocationsListLocationPhoneCode;
        private System.Windows.Forms.GroupBox groupBoxLocationsListLocationType;
        private System.Windows.Forms.GroupBox groupBoxLocationsListRegions;
        private System.Windows.Forms.DataGridView dataGridViewLocationsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNrLocationsList;
        private System.Windows.Forms.ComboBox comboBoxLocationsListRegionLng;
    }
}
