/*
 * Smoke tests for each window that the main menu opens, run against the sample database. They
 * check row counts, key values and the status bar counter. A final theory checks, for all five
 * windows, that the row numbers are written once and stay put when the grid repaints.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MDLocationDictionary.Tests
{
    public class WindowsTests
    {
        [Fact]
        public void LocationsListShowsEverySampleLocationAndItsCount()
        {
            using (FormLocationsList form = Windows.Open<FormLocationsList>("toolStripMenuItemMainLocationsList"))
            {
                DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewLocationsList");
                // The sample database holds 42 locations, and all of them show up before any
                // search.
                Assert.Equal(42, grid.Rows.Count);
                Assert.Contains("Criva (village) / Briceni district", Windows.Column(grid, "LocationNameEn"));
                Assert.Equal("42", Windows.Find<StatusBar>(form, "statusBarLocationsList").Panels[1].Text);
            }
        }

        [Fact]
        public void RegionsListShowsAllRegionsThenOnlyTheChosenType()
        {
            using (FormRegionsList form = Windows.Open<FormRegionsList>("toolStripMenuItemMainRegionsList"))
            {
                DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewRegions");
                Assert.Equal(14, grid.Rows.Count);

                // Region type index 2 must narrow the 14 regions to the two municipalities, in
                // this order.
                Windows.Find<ComboBox>(form, "comboBoxRegionType").SelectedIndex = 2;
                Windows.Find<Button>(form, "buttonSearchRegions").PerformClick();

                Assert.Equal(new[] { "Chisinau (mun)", "Balti (mun)" }, Windows.Column(grid, "RegionNameEn"));
                Assert.Equal("2", Windows.Find<StatusBar>(form, "statusBarRegions").Panels[1].Text);
            }
        }

        [Fact]
        public void ExtremePointsShowsTheFourPlaces()
        {
            using (FormExtremePoints form = Windows.Open<FormExtremePoints>("toolStripMenuItemMainExtremePoints"))
            {
                DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewExtremePoints");
                string[] points = Windows.Column(grid, "extreme_point_name");
                string[] names = Windows.Column(grid, "LocationNameRo");
                // The extreme-point label is joined with the first word of the Romanian name and
                // the results are sorted, so the test does not depend on the grid's row order.
                Assert.Equal(
                    new[] { "Восток Palanca", "Запад Criva", "Север Naslavcea", "Юг Giurgiulești" },
                    points.Select((point, i) => point + " " + names[i].Split(' ')[0]).OrderBy(s => s).ToArray());
            }
        }

        [Fact]
        public void MostSpreadLocationsShowsTheSharedNameWithItsCount()
        {
            using (FormMostSpreadLocations form = Windows.Open<FormMostSpreadLocations>("toolStripMenuItemMainMostSpreadLocations"))
            {
                DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewMostSpreadLocations");
                // Only one shared name is expected, and its count cell holds "3" because Izvoare
                // appears three times in the sample data.
                Assert.Equal(new[] { "Izvoare" }, Windows.Column(grid, "LocationNameEn"));
                Assert.Equal(new[] { "3" }, Windows.Column(grid, "LocationsCount"));
            }
        }

        [Fact]
        public void IdioticNamesShowsTheListedSampleRows()
        {
            using (FormIdioticNames form = Windows.Open<FormIdioticNames>("toolStripMenuItemMainIdioticNames"))
            {
                DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewIdioticNames");
                // There is no sort here, so the grid must list these six names in exactly this
                // order.
                Assert.Equal(
                    new[] { "Ciuciulea", "Cucoara", "Cucuruzeni", "Pepeni", "Puțintei", "Pîrlița" },
                    Windows.Column(grid, "LocationNameRo").Select(name => name.Split(' ')[0]).ToArray());
            }
        }

        [Theory]
        [InlineData("toolStripMenuItemMainLocationsList", "dataGridViewLocationsList")]
        [InlineData("toolStripMenuItemMainRegionsList", "dataGridViewRegions")]
        [InlineData("toolStripMenuItemMainExtremePoints", "dataGridViewExtremePoints")]
        [InlineData("toolStripMenuItemMainMostSpreadLocations", "dataGridViewMostSpreadLocations")]
        [InlineData("toolStripMenuItemMainIdioticNames", "dataGridViewIdioticNames")]
        public void RowNumbersAreSetOnceAndDoNotRepaintTheGridAgain(string menuItemName, string gridName)
        {
            // Open<Form> returns the last open form of any type, which is the window the menu item
            // just opened.
            using (Form form = Windows.Open<Form>(menuItemName))
            {
                DataGridView grid = Windows.Find<DataGridView>(form, gridName);
                // The first refresh lets the row numbers be written. Only changes made during the
                // second refresh are counted, and there must be none.
                grid.Refresh();
                int changes = 0;
                grid.CellValueChanged += (sender, e) => changes++;
                grid.Refresh();
                Assert.Equal(0, changes);
                // The first cell of the first row must hold the string "1", which is the row
                // number.
                Assert.Equal("1", grid.Rows[0].Cells[0].Value);
            }
        }
    }
}
