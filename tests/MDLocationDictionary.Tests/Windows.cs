/*
 * Helpers that open windows through the main window's menu, as the program does, and then find
 * controls and read grid columns by name. Parallel test runs are turned off because every test
 * shares the static database path and the application's open-forms list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MDLocationDictionary.Tests
{
    /// <summary>
    /// Открывает окна через меню основного окна, как это делает программа.
    /// </summary>
    internal static class Windows
    {
        public static T Open<T>(string menuItemName) where T : Form
        {
            // The static database path must be set before the menu click, because the opened
            // window reads the sample database when it loads.
            lib.SQLite.filename = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data/mdlocations.db");
            using (FormMain main = new FormMain())
            {
                main.Show();
                main.MainMenuStrip.Items[menuItemName].PerformClick();
                // Last picks the most recently opened window of type T. The main window is
                // disposed when the using block ends, but the opened window stays open.
                return Application.OpenForms.OfType<T>().Last();
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when no control or more than one control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string[] Column(DataGridView grid, string columnName)
        {
            // Each cell's value in the named column, turned into text in row order.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[columnName].Value.ToString()).ToArray();
        }
    }
}
