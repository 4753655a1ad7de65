/*
 * Lists location names shared by more than two locations, most frequent first. The Load handler
 * creates the tools helper and the column settings, then calls DoDefaultActions, which fetches the
 * table, binds it to the grid, applies the settings and shows the row count in the status bar.
 * RowPrePaint numbers rows in the designer's "#" column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MDLocationDictionary
{
	public partial class FormMostSpreadLocations : Form
	{
        /// <summary>
        /// Table returned by GetLocations; kept as the grid's DataSource and read for the row
        /// count.
        /// </summary>
        private DataTable AvailableLocations;

        private lib.Tools tools;
        private List<lib.DataGridViewColumnSettings> results_columns_settings;

		public FormMostSpreadLocations()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Relies on tools and results_columns_settings being set in the Load handler before this
        /// call; without them ChangeDataGridViewColumnSettings is reached through a null tools and
        /// throws NullReferenceException.
        /// </summary>
        private void DoDefaultActions()
        {
            this.AvailableLocations = this.GetLocations();

            this.dataGridViewMostSpreadLocations.DataSource = this.AvailableLocations;

            this.tools.ViewTools.ChangeDataGridViewColumnSettings(this.dataGridViewMostSpreadLocations, this.results_columns_settings);

            this.statusBarPanelMostSpreadLocationsCount.Text = this.AvailableLocations.Rows.Count.ToString();
        }

        private DataTable GetLocations()
        {
            const int minLocationNamesCount = 2;
            // Groups by name_en and keeps groups whose count exceeds minLocationNamesCount: a name
            // held by 3 locations is listed, one held by 2 is not. COUNT skips NULL name_en, so
            // that group counts 0 and is dropped. The Romanian and Russian columns are not
            // grouped, so SQLite takes them from one row of each group.
            string query = String.Format("SELECT locations.name_en as LocationNameEn, locations.name_ro as LocationNameRo, locations.name_ru as LocationNameRu, locations.name_ru_adopt LocationNameRuAdopt, COUNT(locations.name_en) AS LocationsCount FROM locations GROUP BY name_en HAVING LocationsCount>{0} ORDER BY LocationsCount DESC", minLocationNamesCount);

            return this.SQLite.Fetch(query);
        }

		//
		// Events
		//
		void FormMostSpreadLocations_Load(object sender, EventArgs e)
		{
            this.tools = new lib.Tools();

            this.results_columns_settings = new List<lib.DataGridViewColumnSettings>
		    {
				// Column "#"
		        new lib.DataGridViewColumnSettings 
                {
                    ColumnName = "ColumnNrMostSpreadLocations",
                    ColumnHeaderText = "#",
                    ColumnWidth = 40,
                    Visible = true
                },

				// Column "LocationNameEn"
		        new lib.DataGridViewColumnSettings 
		        {
		            ColumnName = "LocationNameEn",
		            ColumnHeaderText = "Название (анг. яз.)",
		            ColumnWidth = 250,
		            Visible = true
		        },

				// Column "LocationNameRo"
		        new lib.DataGridViewColumnSettings 
		        {
		            ColumnName = "LocationNameRo",
		            ColumnHeaderText = "Название (рум. яз.)",
		            ColumnWidth = 250,
		            Visible = true
		        },

				// Column "LocationNameRu"
		        new lib.DataGridViewColumnSettings 
		        {
		            ColumnName = "LocationNameRu",
		            ColumnHeaderText = "Название (рус. яз.)",
		            ColumnWidth = 250,
		            Visible = true
		        },

				// Column "LocationNameRuAdopt"
		        new lib.DataGridViewColumnSettings 
		        {
		            ColumnName = "LocationNameRuAdopt",
					ColumnHeaderText = "Название (адаптированный рус. яз.)",
		            ColumnWidth = 250,
		            Visible = true
		        },

				// Column "LocationsCount"
		        new lib.DataGridViewColumnSettings 
		        {
		            ColumnName = "LocationsCount",
		            ColumnHeaderText = "Кол-во",
		            ColumnWidth = 50,
		            Visible = true
		        }
		    };

            // Called last, after the helper and settings it depends on exist.
            this.DoDefaultActions();
		}

		/// <summary>
		/// Same check as in the extreme-points form: a row is renumbered only when its cell text
		/// differs from its 1-based index.
		/// </summary>
		void dataGridViewMostSpreadLocations_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// номер ставится только при его изменении: иначе таблица перерисовывается без конца
			if (!(e.RowIndex + 1).ToString().Equals((sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNrMostSpreadLocations"].Value))
				(sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNrMostSpreadLocations"].Value = (e.RowIndex + 1).ToString();
		}

		void FormMostSpreadLocations_FormClosing(object sender, FormClosingEventArgs e)
		{}

		void FormMostSpreadLocations_FormClosed(object sender, FormClosedEventArgs e)
        {}
	}
}
