/*
 * Applies header text, width and visibility to DataGridView columns from a list of settings. Tools
 * exposes a single ViewTools instance that is created along with it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MDLocationDictionary.lib
{
    public class Tools
    {
        public ViewTools ViewTools { get { return viewTools; } }

        private ViewTools viewTools = new ViewTools();
    }

    public class DataGridViewColumnSettings
    {
        public string ColumnName { get; set; }
        public int ColumnWidth { get; set; }
        public string ColumnHeaderText { get; set; }
        public bool Visible { get; set; }
    }

    public class ViewTools
    {
        public void ChangeDataGridViewColumnSettings(DataGridView dataGridView, List<DataGridViewColumnSettings> columnsSettings)
        {
            foreach(var columnSettings in columnsSettings)
            {
                foreach(DataGridViewColumn column in dataGridView.Columns)
                {
                    // Matching is by exact, case-sensitive Name, and break stops at the first
                    // match. A setting with no matching column is skipped, so settings for
                    // ColumnNr and an absent name change only ColumnNr.
                    if (column.Name == columnSettings.ColumnName)
                    {
                        column.HeaderText = columnSettings.ColumnHeaderText;
                        column.Width = columnSettings.ColumnWidth;
                        column.Visible = columnSettings.Visible;
                        break;
                    }
                }
            }
        }
    }
}
