namespace MDLocationDictionary
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemMainLocationsList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMainRegionsList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMainExtremePoints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMainMostSpreadLocations = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMainIdioticNames = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMainLocationsList,
            this.toolStripMenuItemMainRegionsList,
            this.toolStripMenuItemMainExtremePoints,
            this.toolStripMenuItemMainMostSpreadLocations,
            this.toolStripMenuItemMainIdioticNames});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(784, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // toolStripMenuItemMainLocationsList
            // 
            this.toolStripMenuItemMainLocationsList.Name = "toolStripMenuItemMainLocationsList";
            this.toolStripMenuItemMainLocationsList.Text = "Населенные пункты";
            this.toolStripMenuItemMainLocationsList.Click += new System.EventHandler(this.toolStripMenuItemMainLocationsList_Click);
            // 
            // toolStripMenuItemMainRegionsList
            // 
            this.toolStripMenuItemMainRegionsList.Name = "toolStripMenuItemMainRegionsList";
            this.toolStripMenuItemMainRegionsList.Text = "Регионы";
            this.toolStripMenuItemMainRegionsList.Click += new System.EventHandler(this.toolStripMenuItemMainRegionsList_Click);
            // 
            // toolStripMenuItemMainExtremePoints
            // 
            this.toolStripMenuItemMainExtremePoints.Name = "toolStripMenuItemMainExtremePoints";
            this.toolStripMenuItemMainExtremePoints.Text = "Крайние точки";
            this.toolStripMenuItemMainExtremePoints.Click += new System.EventHandler(this.toolStripMenuItemMainExtremePoints_Click);
            // 
            // toolStripMenuItemMainMostSpreadLocations
            // 
            this.toolStripMenuItemMainMostSpreadLocations.Name = "toolStripMenuItemMainMostSpreadLocations";
            this.toolStripMenuItemMainMostSpreadLocations.Text = "Самые распространенные";
            this.toolStripMenuItemMainMostSpreadLocations.Click += new System.EventHandler(this.toolStripMenuItemMainMostSpreadLocations_Click);
            // 
            // toolStripMenuItemMainIdioticNames
            // 
            this.toolStripMenuItemMainIdioticNames.Name = "toolStripMenuItemMainIdioticNames";
            this.toolStripMenuItemMainIdioticNames.Text = "Забавные названия";
            this.toolStripMenuItemMainIdioticNames.Click += new System.EventHandler(this.toolStripMenuItemMainIdioticNames_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MDLocationDictionary.Properties.Resources.moldova;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Text = "Справочник населенных пунктов Молдовы";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMainLocationsList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMainRegionsList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMainExtremePoints;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMainMostSpreadLocations;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMainIdioticNames;
    }
}
