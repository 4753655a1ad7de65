/*
 * xUnit tests that drive the locations list window the way a user does. Each test opens the window
 * through the main menu, fills the search controls it finds by name, clicks search and checks the
 * grid rows against the sample database. The Search helper also compares the status bar counter
 * with the row count on every search, so every search test checks that counter too.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MDLocationDictionary.Tests
{
    public class LocationsListTests
    {
        private static FormLocationsList Open()
        {
            return Windows.Open<FormLocationsList>("toolStripMenuItemMainLocationsList");
        }

        /// <summary>
        /// Clicks the search button and returns the refreshed grid. It fails the test if the status
        /// bar's second panel does not show the row count as text.
        /// </summary>
        private static DataGridView Search(FormLocationsList form)
        {
            Windows.Find<Button>(form, "buttonLocationsListSearchLocations").PerformClick();
            DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewLocationsList");
            Assert.Equal(grid.Rows.Count.ToString(), Windows.Find<StatusBar>(form, "statusBarLocationsList").Panels[1].Text);
            return grid;
        }

        /// <summary>
        /// The first argument is the index in the name-language combo. For example, index 1 with
        /// "Izv" must give 3 rows whose LocationNameRo contains "Izvoare (sat)". An empty name with
        /// index 1 matches all 42 sample rows, and Contains("") holds for any value. The name with
        /// an apostrophe must give no rows. Type index 4 must give one row marked "(ж/д станция)".
        /// </summary>
        [Theory]
        [InlineData(1, "Izv", 0, "", "", "LocationNameRo", "Izvoare (sat)", 3)]
        [InlineData(2, "Bal", 0, "", "", "LocationNameEn", "Balti", 2)]
        [InlineData(3, "Кук", 0, "", "", "LocationNameRu", "Кук", 2)]
        [InlineData(4, "Бэлць", 0, "", "", "LocationNameRuAdopt", "Бэлць", 2)]
        [InlineData(1, "", 0, "", "", "LocationNameEn", "", 42)]
        [InlineData(2, "Criva'", 0, "", "", "LocationNameEn", "", 0)]
        [InlineData(0, "", 4, "", "", "LocationNameRu", "(ж/д станция)", 1)]
        [InlineData(0, "", 0, "39", "", "LocationPostalCode", "39", 4)]
        [InlineData(0, "", 0, "", "271", "LocationPhoneCode", "271", 3)]
        public void SearchShowsJustTheMatchingRows(int nameLng, string name, int type, string postalCode, string phoneCode, string column, string expected, int count)
        {
            // The using block disposes the window when the test ends, so windows opened through
            // the menu do not pile up.
            using (FormLocationsList form = Open())
            {
                Windows.Find<ComboBox>(form, "comboBoxLocationsListLocationNameLng").SelectedIndex = nameLng;
                Windows.Find<TextBox>(form, "textBoxLocationsListLocationName").Text = name;
                Windows.Find<ComboBox>(form, "comboBoxLocationsListLocationType").SelectedIndex = type;
                Windows.Find<MaskedTextBox>(form, "maskedTextBoxLocationsListLocationPostalCode").Text = postalCode;
                Windows.Find<MaskedTextBox>(form, "maskedTextBoxLocationsListLocationPhoneCode").Text = phoneCode;

                string[] values = Windows.Column(Search(form), column);

                Assert.Equal(count, values.Length);
                // Assert.All passes on an empty array, so the zero-row case is checked only by the
                // length assertion above.
                Assert.All(values, value => Assert.Contains(expected, value));
            }
        }

        [Fact]
        public void SearchByRegionAfterItsLanguageIsChosen()
        {
            using (FormLocationsList form = Open())
            {
                ComboBox regions = Windows.Find<ComboBox>(form, "comboBoxLocationsListRegions");
                // The region list stays disabled until a region language is chosen.
                Assert.False(regions.Enabled);

                Windows.Find<ComboBox>(form, "comboBoxLocationsListRegionLng").SelectedIndex = 1;
                Assert.True(regions.Enabled);
                // The key is given as a long. SelectedValue matching compares with Equals, so a
                // boxed int 3 would not select a long-keyed item.
                regions.SelectedValue = 3L;
                Assert.Equal("Cahul (raion)", regions.Text);

                string[] values = Windows.Column(Search(form), "LocationNameRo");
                Assert.Equal(4, values.Length);
                // The Cahul district filter must return 4 rows, and each Romanian name must end
                // with the district suffix.
                Assert.All(values, value => Assert.EndsWith("/ r-nul Cahul", value));
            }
        }

        [Fact]
        public void FirstDisplayHasTheRussianHeaders()
        {
            using (FormLocationsList form = Open())
            {
                DataGridViewColumnCollection columns = Windows.Find<DataGridView>(form, "dataGridViewLocationsList").Columns;
                Assert.Equal("Название (анг. яз.)", columns["LocationNameEn"].HeaderText);
                Assert.Equal(250, columns["LocationNameEn"].Width);
                Assert.Equal("Почтовый код", columns["LocationPostalCode"].HeaderText);
                // "#" is the header of the row-number column.
                Assert.Equal("#", columns["ColumnNrLocationsList"].HeaderText);
            }
        }

        [Fact]
        public void ColumnMenuItemHidesAndShowsItsColumn()
        {
            using (FormLocationsList form = Open())
            {
                DataGridView grid = Windows.Find<DataGridView>(form, "dataGridViewLocationsList");
                // Each context menu item stores its column name in Tag. Single fails if no item or
                // more than one item has that tag.
                ToolStripMenuItem item = grid.ContextMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => (string)i.Tag == "LocationPostalCode");
                Assert.Equal("Почтовый код", item.Text);
                Assert.True(item.Checked);

                item.PerformClick();
                Assert.False(grid.Columns["LocationPostalCode"].Visible);
                Assert.False(item.Checked);

                // Searching again must not undo the hidden state that the menu item set.
                Search(form);
                Assert.False(grid.Columns["LocationPostalCode"].Visible);

                item.PerformClick();
                Assert.True(grid.Columns["LocationPostalCode"].Visible);
            }
        }
    }
}
