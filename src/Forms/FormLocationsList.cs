/*
 * Fills a location grid from a SQLite database and lets the user narrow it by region, a name
 * prefix in one chosen language, location type, and postal or phone code prefixes. On load,
 * DoDefaultActions reads lookup lists, binds the combo boxes, shows every location and builds a
 * context menu for column visibility. The search button gathers the current filter values, builds
 * a SELECT with an optional region join and WHERE conditions, rebinds the grid and reapplies the
 * shared column settings. Language ids 1 to 4 pick both the name column and the localized type
 * labels for region and location text.
 */
using MDLocationDictionary.lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MDLocationDictionary
{
    public partial class FormLocationsList : Form
    {
        /// <summary>
        /// Location types bound to the type combo; the search casts the selected item back to
        /// LocationType to read its Id.
        /// </summary>
        List<LocationType> AvailableLocationTypes;
        /// <summary>
        /// Columns reported for the bound grid after the first load; only used to build the column
        /// visibility menu.
        /// </summary>
        List<ColumnSettings> ColumnSettings;
        List<EmbeddedLanguage> AvailableLocationEmbeddedLanguages;
        List<EmbeddedLanguage> AvailableRegionEmbeddedLanguages;
        /// <summary>
        /// Rows currently bound to the grid; replaced on each successful search, so a failed search
        /// leaves the previous rows shown.
        /// </summary>
        DataTable AvailableLocations;
        /// <summary>
        /// Region rows for the current region language, always headed by the placeholder row with
        /// id 0.
        /// </summary>
        DataTable AvailableRegions;
        Tools tools;
        /// <summary>
        /// One SQLite helper shared by every query of this form.
        /// </summary>
        SQLite SQLite = new SQLite();
        /// <summary>
        /// Header, width and visibility per grid column name; rebinding the grid is followed by
        /// reapplying this list, and the menu handler writes visibility changes back into it.
        /// </summary>
        List<DataGridViewColumnSettings> results_columns_settings;
        /// <summary>
        /// Localized region type labels keyed as a type word plus a language suffix, read only
        /// through GetRegionType.
        /// </summary>
        Dictionary<string, string> RegionTypes;

        public FormLocationsList()
        {
            InitializeComponent();
            tools = new Tools();
            // Names here must match the column aliases produced by the location queries, plus the
            // designer's row number column.
            results_columns_settings = new List<DataGridViewColumnSettings>()
            {
                new DataGridViewColumnSettings() { ColumnName = "LocationPhoneCode", ColumnHeaderText = "Тел. код", ColumnWidth = 100, Visible = true },
                new DataGridViewColumnSettings() { ColumnName = "LocationPostalCode", ColumnHeaderText = "Почтовый код", ColumnWidth = 120, Visible = true },
                new DataGridViewColumnSettings() { ColumnName = "ColumnNrLocationsList", ColumnHeaderText = "#", ColumnWidth = 40, Visible = true },
                new DataGridViewColumnSettings() { ColumnName = "LocationNameEn", ColumnHeaderText = "Название (анг. яз.)", ColumnWidth = 250, Visible = true },
                new DataGridViewColumnSettings() { ColumnName = "LocationNameRo", ColumnHeaderText = "Название (рум. яз.)", ColumnWidth = 250, Visible = true },
                new DataGridViewColumnSettings() { ColumnName = "LocationNameRu", ColumnHeaderText = "Название (рус. яз.)", ColumnWidth = 250, Visible = true },
                new DataGridViewColumnSettings() { ColumnName = "LocationNameRuAdopt", ColumnHeaderText = "Название (адапт. рус. яз.)", ColumnWidth = 250, Visible = true }
            };
        }

        private void ColumnDropDownMenuItemClick(object sender, EventArgs e)
        {
            // Each menu item carries the grid column name in its Tag, set when the menu is built.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;
            this.dataGridViewLocationsList.Columns[item.Tag.ToString()].Visible = item.Checked;
            /* выбор сохраняется в настройках колонок, иначе поиск снова показывает скрытую колонку */
            this.results_columns_settings.Find(column => column.ColumnName == item.Tag.ToString()).Visible = item.Checked;
        }

        /// <summary>
        /// Runs once from the Load handler; the initial grid must be bound before
        /// GetDataGridColumns reads its columns, and those columns before the menu is built.
        /// </summary>
        private void DoDefaultActions()
        {
            RegionTypes = Locations.GetRegionTypes();
            AvailableLocationTypes = Locations.GetAvailableLocationTypes();
            AvailableLocationEmbeddedLanguages = Locations.GetAvailableLocationEmbeddedLanguages();
            AvailableRegionEmbeddedLanguages = Locations.GetAvailableRegionEmbeddedLanguages();

            // Display and value members are set before DataSource, so the region language handler
            // reads an Id from SelectedValue rather than the whole item.
            this.comboBoxLocationsListRegionLng.DisplayMember = "LanguageName";
            this.comboBoxLocationsListRegionLng.ValueMember = "Id";
            this.comboBoxLocationsListRegionLng.DataSource = this.AvailableRegionEmbeddedLanguages;

            /* загружаем список регионов */
            int lng_id = Convert.ToInt32(this.comboBoxLocationsListLocationNameLng.SelectedValue);
            AvailableRegions = this.GetRegions(lng_id);
            // Region choice stays disabled while language id is 0, matching the region language
            // handler.
            this.comboBoxLocationsListRegions.Enabled = lng_id != 0;
            this.comboBoxLocationsListRegions.DataSource = this.AvailableRegions;
            this.comboBoxLocationsListRegions.DisplayMember = "region_name";
            this.comboBoxLocationsListRegions.ValueMember = "id";

            /* загружаем список типов нас. пункта*/
            this.comboBoxLocationsListLocationType.DataSource = this.AvailableLocationTypes;
            this.comboBoxLocationsListLocationType.DisplayMember = "TypeName";
            this.comboBoxLocationsListLocationType.ValueMember = "Id";

            this.comboBoxLocationsListLocationNameLng.DataSource = AvailableLocationEmbeddedLanguages;
            this.comboBoxLocationsListLocationNameLng.DisplayMember = "LanguageName";
            this.comboBoxLocationsListLocationNameLng.ValueMember = "Id";

            // The parameterless overload returns every location with no filter.
            AvailableLocations = GetLocations();
            this.dataGridViewLocationsList.DataSource = AvailableLocations;
            ColumnSettings = Locations.GetDataGridColumns(this.dataGridViewLocationsList);
            this.tools.ViewTools.ChangeDataGridViewColumnSettings(this.dataGridViewLocationsList, results_columns_settings);
            // The count is the number of rows returned, e.g. 0 for an empty table.
            this.statusBarPanelLocationsListItemsCount.Text = AvailableLocations.Rows.Count.ToString();

            /* меню видимости колонок таблицы результатов */
            this.dataGridViewLocationsList.ContextMenuStrip = new ContextMenuStrip();
            foreach (ColumnSettings column in ColumnSettings)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(this.dataGridViewLocationsList.Columns[column.ColumnName].HeaderText);
                item.Tag = column.ColumnName;
                // Menu check state starts from the reported column visibility, and each click
                // flips it.
                item.Checked = column.Visible;
                item.Click += ColumnDropDownMenuItemClick;
                this.dataGridViewLocationsList.ContextMenuStrip.Items.Add(item);
            }
        }

        /// <summary>
        /// Maps a language id to a name column; 1 gives name_ro, 3 gives name_ru, and 0 or any
        /// unknown id falls back to name_en.
        /// </summary>
        private string GetNameColumnByLng(int lng_id)
        {
            switch (lng_id)
            {
                case 1:
                    return "name_ro";
                case 2:
                    return "name_en";
                case 3:
                    return "name_ru";
                case 4:
                    return "name_ru_adopt";
                default:
                    break;
            }

            return "name_en";
        }

        /// <summary>
        /// Builds a RegionTypes key from a type word and a language suffix, e.g. type 2 with
        /// language 3 gives "MunicipalityRu".
        /// </summary>
        private string GetRegionType(int lng_id, int region_type)
        {
            string key = "";
            switch (region_type)
            {
                case 1:
                    key += "Region";
                    break;
                case 2:
                    key += "Municipality";
                    break;
                // Types 3 and 4 share the same key, so they receive the same label.
                case 3:
                    key += "ATU";
                    break;
                case 4:
                    key += "ATU";
                    break;
                default:
                    break;
            }

            switch (lng_id)
            {
                case 1:
                    key += "Ro";
                    break;
                case 2:
                    key += "En";
                    break;
                case 3:
                    key += "Ru";
                    break;
                // Language 4 has no own suffix and uses the English labels; an unknown region type
                // adds no word, leaving a key such as "En".
                default:
                    key += "En";
                    break;
            }

            // The dictionary indexer throws KeyNotFoundException when the built key is absent.
            return RegionTypes[key];
        }

        /// <summary>
        /// Region names come from the column for lng_id, each followed by its type label in
        /// parentheses and sorted by that name column.
        /// </summary>
        private DataTable GetRegions(int lng_id)
        {
            DataTable RegionsDT = this.SQLite.Fetch(string.Format("SELECT id, {0} || ' (' || (CASE WHEN region_type=1 THEN '{1}' WHEN region_type=2 THEN '{2}' WHEN region_type=3 THEN '{3}' WHEN region_type=4 THEN '{4}' END) || ')' as region_name FROM regions ORDER BY {0}", GetNameColumnByLng(lng_id), GetRegionType(lng_id, 1), GetRegionType(lng_id, 2), GetRegionType(lng_id, 3), GetRegionType(lng_id, 4)));

            // A placeholder row with id 0 goes first; the search treats region id 0 as no region
            // filter.
            DataRow newRowRegionsDT = RegionsDT.NewRow();
            newRowRegionsDT["id"] = 0;
            newRowRegionsDT["region_name"] = "Выбрать регион";
            RegionsDT.Rows.InsertAt(newRowRegionsDT, 0);

            return RegionsDT;
        }

        /// <summary>
        /// Every location query, filtered or not, ends up here and goes to SQLite.Fetch as one text
        /// string.
        /// </summary>
        private DataTable GetLocations(string query)
        {
            return this.SQLite.Fetch(query);
        }

        private DataTable GetLocations()
        {
            // Placeholders 0 to 3 hold English type labels, 4 to 7 Romanian, 8 to 11 Russian; the
            // adapted Russian column reuses 8 to 11 and, unlike the other name columns, carries no
            // description.
            string query = string.Format("SELECT locations.name_en || ' (' ||(CASE WHEN locations.location_type=1 THEN '{0}' WHEN locations.location_type=2 THEN '{1}' WHEN locations.location_type=3 THEN '{2}' WHEN locations.location_type=4 THEN '{3}' END) || ')' || ' / ' || locations.description_en as LocationNameEn, locations.name_ro || ' (' ||(CASE WHEN locations.location_type=1 THEN '{4}' WHEN locations.location_type=2 THEN '{5}' WHEN locations.location_type=3 THEN '{6}' WHEN locations.location_type=4 THEN '{7}' END) || ')' || ' / ' || locations.description_ro as LocationNameRo, locations.name_ru || ' (' ||(CASE WHEN locations.location_type=1 THEN '{8}' WHEN locations.location_type=2 THEN '{9}' WHEN locations.location_type=3 THEN '{10}' WHEN locations.location_type=4 THEN '{11}' END) || ')' || ' / ' || locations.description_ru as LocationNameRu, locations.name_ru_adopt || ' (' ||(CASE WHEN locations.location_type=1 THEN '{8}' WHEN locations.location_type=2 THEN '{9}' WHEN locations.location_type=3 THEN '{10}' WHEN locations.location_type=4 THEN '{11}' END) || ')' as LocationNameRuAdopt, locations.postal_code as LocationPostalCode, locations.phone_code as LocationPhoneCode FROM locations ",
                "city" /* city */,
                "mun." /* municipiu */,
                "village" /* sat */,
                "railroad st." /* railroad st. */,
                "oraș" /* oraș */,
                "mun" /* mun */,
                "sat" /* sat */,
                "st. c.f." /* st. c.f. */,
                "город" /* город */,
                "мун." /* мун. */,
                "село" /* село */,
                "ж/д станция" /* ж/д станция */);

            return this.GetLocations(query);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; null comes back as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Each given filter becomes one WHEREParameter, and the region becomes an INNER JOIN
        /// rather than a WHERE condition.
        /// </summary>
        private DataTable GetLocations(int? region_id, int lng_id, string location, int? location_type, string postal_code, string phone_code)
        {
            List<WHEREParameter> WHEREParameters = new List<WHEREParameter>();
            // The name filter needs both a language and text; e.g. language 1 with "Bal" adds
            // locations.name_ro LIKE 'Bal%', a prefix match.
            if (lng_id != 0 && location != "")
            { 
                WHEREParameters.Add(new WHEREParameter()
                {
                    Key = string.Format("locations.{0}", GetNameColumnByLng(lng_id)),
                    Value = string.Format("'{0}%'", EscapeSqlLiteral(location)),
                    Where_operator = "LIKE"
                });
            }

            // Location type is compared as an unquoted number.
            if (location_type != null)
            {
                WHEREParameters.Add(new WHEREParameter()
                {
                    Key = "locations.location_type",
                    Value = string.Format("{0}", location_type),
                    Where_operator = "="
                });
            }

            // Postal and phone codes are prefix matches too; e.g. "20" becomes LIKE '20%'.
            if (postal_code != "")
            {
                WHEREParameters.Add(new WHEREParameter()
                {
                    Key = "locations.postal_code",
                    Value = string.Format("'{0}%'", EscapeSqlLiteral(postal_code)),
                    Where_operator = "LIKE"
                });
            }

            if (phone_code != "")
            {
                WHEREParameters.Add(new WHEREParameter()
                {
                    Key = "locations.phone_code",
                    Value = string.Format("'{0}%'", EscapeSqlLiteral(phone_code)),
                    Where_operator = "LIKE"
                });
            }

            // Placeholder 12 is the region join, left empty for a null or 0 region; the WHERE text
            // is appended after string.Format, so it follows the join.
            string query = string.Format("SELECT locations.name_en || ' (' ||(CASE WHEN locations.location_type=1 THEN '{0}' WHEN locations.location_type=2 THEN '{1}' WHEN locations.location_type=3 THEN '{2}' WHEN locations.location_type=4 THEN '{3}' END) || ')' || ' / ' || locations.description_en as LocationNameEn, locations.name_ro || ' (' ||(CASE WHEN locations.location_type=1 THEN '{4}' WHEN locations.location_type=2 THEN '{5}' WHEN locations.location_type=3 THEN '{6}' WHEN locations.location_type=4 THEN '{7}' END) || ')' || ' / ' || locations.description_ro as LocationNameRo, locations.name_ru || ' (' ||(CASE WHEN locations.location_type=1 THEN '{8}' WHEN locations.location_type=2 THEN '{9}' WHEN locations.location_type=3 THEN '{10}' WHEN locations.location_type=4 THEN '{11}' END) || ')' || ' / ' || locations.description_ru as LocationNameRu, locations.name_ru_adopt || ' (' ||(CASE WHEN locations.location_type=1 THEN '{8}' WHEN locations.location_type=2 THEN '{9}' WHEN locations.location_type=3 THEN '{10}' WHEN locations.location_type=4 THEN '{11}' END) || ')' as LocationNameRuAdopt, locations.postal_code as LocationPostalCode, locations.phone_code as LocationPhoneCode FROM locations {12}",
               "city" /* city */,
                "mun." /* municipiu */,
                "village" /* sat */,
                "railroad st." /* railroad st. */,
                "oraș" /* oraș */,
                "mun" /* mun */,
                "sat" /* sat */,
                "st. c.f." /* st. c.f. */,
                "город" /* город */,
                "мун." /* мун. */,
                "село" /* село */,
                "ж/д станция" /* ж/д станция */,
                (region_id == null || region_id == 0) ? "" : string.Format(" INNER JOIN regions ON (regions.id=locations.region_id AND locations.region_id={0}) ", region_id))
                + (WHEREParameters.Count > 0 ? SQLite.ImplodeWHEREQueryString(WHEREParameters, true) : "" /* WHERE ... */);

            return this.GetLocations(query);
        }

        private void FormLocationsList_Load(object sender, EventArgs e)
        {
            DoDefaultActions();
        }

        private void comboBoxLocationsListLocationType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkedListBoxLocationsListVisibleDataGridViewColumns_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkedListBoxLocationsListVisibleDataGridViewColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        private void comboBoxLocationsListLocationNameLng_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Language id 0 means the name filter is off, so the text box is disabled and cleared
            // to keep old text out of later searches.
            if (Convert.ToInt32(this.comboBoxLocationsListLocationNameLng.SelectedValue) != 0)
            {
                this.textBoxLocationsListLocationName.Enabled = true;
            }
            else
            {
                this.textBoxLocationsListLocationName.Enabled = false;
                this.textBoxLocationsListLocationName.Text = "";
            }
        }

        /// <summary>
        /// Writes the 1-based position into the unbound number column, e.g. row index 0 shows "1",
        /// stored as a string so the comparison below matches.
        /// </summary>
        private void dataGridViewLocationsList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            /* номер ставится только при его изменении: иначе таблица перерисовывается без конца */
            if (!(e.RowIndex + 1).ToString().Equals((sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNrLocationsList"].Value))
                (sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNrLocationsList"].Value = (e.RowIndex + 1).ToString();
        }

        private void comboBoxLocationsListRegionLng_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the region list in the chosen language; the previous region selection is
            // not carried over.
            this.AvailableRegions = this.GetRegions((int)this.comboBoxLocationsListRegionLng.SelectedValue);
            this.comboBoxLocationsListRegions.DataSource = this.AvailableRegions;
            this.comboBoxLocationsListRegions.Enabled = (int)this.comboBoxLocationsListRegionLng.SelectedValue != 0;
        }

        private void buttonLocationsListSearchLocations_Click(object sender, EventArgs e)
        {
            try
            {
                // With the placeholder region selected this is 0, which GetLocations treats as no
                // region filter.
                int region_id = Convert.ToInt32(this.comboBoxLocationsListRegions.SelectedValue);
                int lng_id = Convert.ToInt32(this.comboBoxLocationsListLocationNameLng.SelectedValue);

                // Spaces are removed from both masked inputs, so an entry such as "20 " becomes
                // the prefix "20", and an empty mask gives "" and adds no condition.
                this.AvailableLocations = this.GetLocations(region_id, lng_id, this.textBoxLocationsListLocationName.Text, ((LocationType)this.comboBoxLocationsListLocationType.SelectedItem).Id, this.maskedTextBoxLocationsListLocationPostalCode.Text.Replace(" ", ""), this.maskedTextBoxLocationsListLocationPhoneCode.Text.Replace(" ", ""));
                this.dataGridViewLocationsList.DataSource = AvailableLocations;
                // Settings are reapplied after rebinding so headers, widths and chosen visibility
                // survive a new data source.
                this.tools.ViewTools.ChangeDataGridViewColumnSettings(this.dataGridViewLocationsList, results_columns_settings);
                this.statusBarPanelLocationsListItemsCount.Text = AvailableLocations.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is shown with its stack trace,
                // and the grid keeps its earlier rows.
                MessageBox.Show(string.Format("{0}\n{1}", ex.Message, ex.StackTrace), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormLocationsList_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
