namespace MDLocationDictionary
{
	partial class FormExtremePoints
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExtremePoints));
			this.tableLayoutPanelExtremePoints = new System.Windows.Forms.TableLayoutPanel();
			this.dataGridViewExtremePoints = new System.Windows.Forms.DataGridView();
			this.ColumnNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelExtremePointsResult = new System.Windows.Forms.Label();
			this.statusBarExtremePoints = new System.Windows.Forms.StatusBar();
			this.statusBarPanelExtremePoints = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelExtremePointsCount = new System.Windows.Forms.StatusBarPanel();
			this.tableLayoutPanelExtremePoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtremePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelExtremePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelExtremePointsCount)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelExtremePoints
			// 
			this.tableLayoutPanelExtremePoints.ColumnCount = 1;
			this.tableLayoutPanelExtremePoints.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelExtremePoints.Controls.Add(this.dataGridViewExtremePoints, 0, 1);
			this.tableLayoutPanelExtremePoints.Controls.Add(this.labelExtremePointsResult, 0, 0);
			this.tableLayoutPanelExtremePoints.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelExtremePoints.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelExtremePoints.Name = "tableLayoutPanelExtremePoints";
			this.tableLayoutPanelExtremePoints.RowCount = 2;
			this.tableLayoutPanelExtremePoints.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelExtremePoints.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelExtremePoints.Size = new System.Drawing.Size(784, 540);
			this.tableLayoutPanelExtremePoints.TabIndex = 0;
			// 
			// dataGridViewExtremePoints
			// 
			this.dataGridViewExtremePoints.AllowUserToAddRows = false;
			this.dataGridViewExtremePoints.AllowUserToDeleteRows = false;
			this.dataGridViewExtremePoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExtremePoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNr});
			this.dataGridViewExtremePoints.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewExtremePoints.Location = new System.Drawing.Point(3, 33);
			this.dataGridViewExtremePoints.Name = "dataGridViewExtremePoints";
			this.dataGridViewExtremePoints.RowHeadersVisible = false;
			this.dataGridViewExtremePoints.Size = new System.Drawing.Size(778, 504);
			this.dataGridViewExtremePoints.TabIndex = 3;
			this.dataGridViewExtremePoints.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewExtremePoints_RowPrePaint);
			// 
			// ColumnNr
			// 
			this.ColumnNr.HeaderText = "#";
			this.ColumnNr.Name = "ColumnNr";
			this.ColumnNr.Width = 40;
			// 
			// labelExtremePointsResult
			// 
			this.labelExtremePointsResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.labelExtremePointsResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelExtremePointsResult.Location = new System.Drawing.Point(3, 0);
			this.labelExtremePointsResult.Name = "labelExtremePointsResult";
			this.labelExtremePointsResult.Size = new System.Drawing.Size(778, 30);
			this.labelExtremePointsResult.TabIndex = 2;
			this.labelExtremePointsResult.Text = "Список крайних точек";
			this.labelExtremePointsResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusBarExtremePoints
			// 
			this.statusBarExtremePoints.Location = new System.Drawing.Point(0, 540);
			this.statusBarExtremePoints.Name = "statusBarExtremePoints";
			this.statusBarExtremePoints.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanelExtremePoints,
            this.statusBarPanelExtremePointsCount});
			this.statusBarExtremePoints.ShowPanels = true;
			this.statusBarExtremePoints.Size = new System.Drawing.Size(784, 22);
			this.statusBarExtremePoints.TabIndex = 3;
			// 
			// statusBarPanelExtremePoints
			// 
			this.statusBarPanelExtremePoints.MinWidth = 200;
			this.statusBarPanelExtremePoints.Name = "statusBarPanelExtremePoints";
			this.statusBarPanelExtremePoints.Text = "Показано крайних точек";
			this.statusBarPanelExtremePoints.Width = 200;
			// 
			// statusBarPanelExtremePointsCount
			// 
			this.statusBarPanelExtremePointsCount.MinWidth = 40;
			this.statusBarPanelExtremePointsCount.Name = "statusBarPanelExtremePointsCount";
			this.statusBarPanelExtremePointsCount.Text = "0";
			this.statusBarPanelExtremePointsCount.Width = 40;
			// 
			// FormExtremePoints
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.tableLayoutPanelExtremePoints);
			this.Controls.Add(this.statusBarExtremePoints);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "FormExtremePoints";
			this.Text = "Крайние точки Молдовы";
			this.Load += new System.EventHandler(this.FormExtremePoints_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormExtremePoints_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExtremePoints_FormClosing);
			this.tableLayoutPanelExtremePoints.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtremePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelExtremePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelExtremePointsCount)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelExtremePoints;
		private System.Windows.Forms.StatusBar statusBarExtremePoints;
		private System.Windows.Forms.StatusBarPanel statusBarPanelExtremePoints;
		private System.Windows.Forms.StatusBarPanel statusBarPanelExtremePointsCount;
		private System.Windows.Forms.Label labelExtremePointsResult;
		private System.Windows.Forms.DataGridView dataGridViewExtremePoints;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNr;
	}
}
