/*
 * Main window whose menu items each open one of the program's list windows. Each Click handler
 * creates a fresh window and shows it without blocking, so clicking an item again opens another
 * independent copy. The constructor adds the program version setting to the caption.
 */
using System;
using System.Windows.Forms;

namespace MDLocationDictionary
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            // This must run before the caption line, because the designer sets the base title
            // there and the format call appends the version to it after a space.
            InitializeComponent();
            // версия программы в заголовке окна
            this.Text = string.Format("{0} {1}", this.Text, Properties.Settings.Default.ProgramVersion);
        }

        private void toolStripMenuItemMainLocationsList_Click(object sender, EventArgs e)
        {
            new FormLocationsList().Show();
        }

        private void toolStripMenuItemMainRegionsList_Click(object sender, EventArgs e)
        {
            new FormRegionsList().Show();
        }

        private void toolStripMenuItemMainExtremePoints_Click(object sender, EventArgs e)
        {
            new FormExtremePoints().Show();
        }

        private void toolStripMenuItemMainMostSpreadLocations_Click(object sender, EventArgs e)
        {
            new FormMostSpreadLocations().Show();
        }

        private void toolStripMenuItemMainIdioticNames_Click(object sender, EventArgs e)
        {
            new FormIdioticNames().Show();
        }
    }
}
