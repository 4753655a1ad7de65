namespace MDLocationDictionary
{
	partial class FormMostSpreadLocations
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private lib.SQLite SQLite = new lib.SQLite();

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if ((disposing && (components != null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMostSpreadLocations));
			this.statusBarMostSpreadLocations = new System.Windows.Forms.StatusBar();
			this.statusBarPanelMostSpreadLocations = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelMostSpreadLocationsCount = new System.Windows.Forms.StatusBarPanel();
			this.tableLayoutPanelMostSpreadLocations = new System.Windows.Forms.TableLayoutPanel();
			this.dataGridViewMostSpreadLocations = new System.Windows.Forms.DataGridView();
			this.ColumnNrMostSpreadLocations = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelMostSpreadLocations = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMostSpreadLocations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMostSpreadLocationsCount)).BeginInit();
			this.tableLayoutPanelMostSpreadLocations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMostSpreadLocations)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBarMostSpreadLocations
			// 
			this.statusBarMostSpreadLocations.Location = new System.Drawing.Point(0, 540);
			this.statusBarMostSpreadLocations.Name = "statusBarMostSpreadLocations";
			this.statusBarMostSpreadLocations.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanelMostSpreadLocations,
            this.statusBarPanelMostSpreadLocationsCount});
			this.statusBarMostSpreadLocations.ShowPanels = true;
			this.statusBarMostSpreadLocations.Size = new System.Drawing.Size(784, 22);
			this.statusBarMostSpreadLocations.TabIndex = 4;
			// 
			// statusBarPanelMostSpreadLocations
			// 
			this.statusBarPanelMostSpreadLocations.MinWidth = 200;
			this.statusBarPanelMostSpreadLocations.Name = "statusBarPanelMostSpreadLocations";
			this.statusBarPanelMostSpreadLocations.Text = "Показано нас. пунктов";
			this.statusBarPanelMostSpreadLocations.Width = 200;
			// 
			// statusBarPanelMostSpreadLocationsCount
			// 
			this.statusBarPanelMostSpreadLocationsCount.MinWidth = 40;
			this.statusBarPanelMostSpreadLocationsCount.Name = "statusBarPanelMostSpreadLocationsCount";
			this.statusBarPanelMostSpreadLocationsCount.Text = "0";
			this.statusBarPanelMostSpreadLocationsCount.Width = 40;
			// 
			// tableLayoutPanelMostSpreadLocations
			// 
			this.tableLayoutPanelMostSpreadLocations.ColumnCount = 1;
			this.tableLayoutPanelMostSpreadLocations.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMostSpreadLocations.Controls.Add(this.dataGridViewMostSpreadLocations, 0, 1);
			this.tableLayoutPanelMostSpreadLocations.Controls.Add(this.labelMostSpreadLocations, 0, 0);
			this.tableLayoutPanelMostSpreadLocations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMostSpreadLocations.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMostSpreadLocations.Name = "tableLayoutPanelMostSpreadLocations";
			this.tableLayoutPanelMostSpreadLocations.RowCount = 2;
			this.tableLayoutPanelMostSpreadLocations.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMostSpreadLocations.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMostSpreadLocations.Size = new System.Drawing.Size(784, 540);
			this.tableLayoutPanelMostSpreadLocations.TabIndex = 5;
			// 
			// dataGridViewMostSpreadLocations
			// 
			this.dataGridViewMostSpreadLocations.AllowUserToAddRows = false;
			this.dataGridViewMostSpreadLocations.AllowUserToDeleteRows = false;
			this.dataGridViewMostSpreadLocations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewMostSpreadLocations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNrMostSpreadLocations});
			this.dataGridViewMostSpreadLocations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewMostSpreadLocations.Location = new System.Drawing.Point(3, 33);
			this.dataGridViewMostSpreadLocations.Name = "dataGridViewMostSpreadLocations";
			this.dataGridViewMostSpreadLocations.RowHeadersVisible = false;
			this.dataGridViewMostSpreadLocations.Size = new System.Drawing.Size(778, 504);
			this.dataGridViewMostSpreadLocations.TabIndex = 3;
			this.dataGridViewMostSpreadLocations.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewMostSpreadLocations_RowPrePaint);
			// 
			// ColumnNrMostSpreadLocations
			// 
			this.ColumnNrMostSpreadLocations.HeaderText = "#";
			this.ColumnNrMostSpreadLocations.Name = "ColumnNrMostSpreadLocations";
			// 
			// labelMostSpreadLocations
			// 
			this.labelMostSpreadLocations.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.labelMostSpreadLocations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelMostSpreadLocations.Location = new System.Drawing.Point(3, 0);
			this.labelMostSpreadLocations.Name = "labelMostSpreadLocations";
			this.labelMostSpreadLocations.Size = new System.Drawing.Size(778, 30);
			this.labelMostSpreadLocations.TabIndex = 2;
			this.labelMostSpreadLocations.Text = "Список населенных пунктов";
			this.labelMostSpreadLocations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormMostSpreadLocations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.tableLayoutPanelMostSpreadLocations);
			this.Controls.Add(this.statusBarMostSpreadLocations);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "FormMostSpreadLocations";
			this.Text = "Самые распространенные населенные пункты";
			this.Load += new System.EventHandler(this.FormMostSpreadLocations_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMostSpreadLocations_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMostSpreadLocations_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMostSpreadLocations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMostSpreadLocationsCount)).EndInit();
			this.tableLayoutPanelMostSpreadLocations.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMostSpreadLocations)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.StatusBar statusBarMostSpreadLocations;
		private System.Windows.Forms.StatusBarPanel statusBarPanelMostSpreadLocations;
		private System.Windows.Forms.StatusBarPanel statusBarPanelMostSpreadLocationsCount;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMostSpreadLocations;
		private System.Windows.Forms.DataGridView dataGridViewMostSpreadLocations;
		private System.Windows.Forms.Label labelMostSpreadLocations;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNrMostSpreadLocations;
	}
}
