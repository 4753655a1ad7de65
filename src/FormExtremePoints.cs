/*
 * Shows four location rows, each labelled with a compass direction, in a grid. On load,
 * DoDefaultActions builds one SQL statement from four single-location subqueries joined by UNION,
 * fetches it through the SQLite helper declared in the designer part, binds the result to the
 * grid, applies column headers and widths, and writes the row count to the status bar. RowPrePaint
 * fills the designer-added "#" column with 1-based row numbers as rows are drawn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MDLocationDictionary
{
	public partial class FormExtremePoints : Form
	{
        private lib.Tools tools;
        private List<lib.DataGridViewColumnSettings> results_columns_settings;

		public FormExtremePoints()
		{
			InitializeComponent();
		}

		//
		// Events
		//
		void FormExtremePoints_Load(object sender, EventArgs e)
		{
            this.DoDefaultActions();
		}

		/// <summary>
		/// Returns one SELECT for a single location id, labelled point_name. Placeholders {0}–{3}
		/// are English type labels, {4}–{7} Romanian, {8}–{11} Russian (reused for the
		/// adopted-Russian column), {12} the id and {13} the label; for example location_type 2
		/// gives an English name of the form "name (mun.) / description".
		/// </summary>
		private string MakeSubQuery(int location_id, string point_name)
		{
			// The CASE has no ELSE, so a location_type outside 1–4 yields NULL, and || with NULL
			// makes the whole name column NULL; a NULL description does the same. The
			// adopted-Russian column leaves the description out.
			string query = "SELECT '{13}' AS extreme_point_name, " +
							"locations.name_en || ' (' ||(CASE WHEN locations.location_type=1 THEN '{0}' WHEN locations.location_type=2 THEN '{1}' WHEN locations.location_type=3 THEN '{2}' WHEN locations.location_type=4 THEN '{3}' END) || ')' || ' / ' || locations.description_en as LocationNameEn, " +
							"locations.name_ro || ' (' ||(CASE WHEN locations.location_type=1 THEN '{4}' WHEN locations.location_type=2 THEN '{5}' WHEN locations.location_type=3 THEN '{6}' WHEN locations.location_type=4 THEN '{7}' END) || ')' || ' / ' || locations.description_ro as LocationNameRo, " +
							"locations.name_ru || ' (' ||(CASE WHEN locations.location_type=1 THEN '{8}' WHEN locations.location_type=2 THEN '{9}' WHEN locations.location_type=3 THEN '{10}' WHEN locations.location_type=4 THEN '{11}' END) || ')' || ' / ' || locations.description_ru as LocationNameRu, " +
							"locations.name_ru_adopt || ' (' ||(CASE WHEN locations.location_type=1 THEN '{8}' WHEN locations.location_type=2 THEN '{9}' WHEN locations.location_type=3 THEN '{10}' WHEN locations.location_type=4 THEN '{11}' END) || ')' as LocationNameRuAdopt " +
							"FROM locations WHERE id={12}";

			return String.Format(query, "city",
										"mun.",
										"village",
										"railroad st.",
										"oraș",
										"mun",
										"sat",
										"st. c.f.",
										"город",
										"мун.",
										"село",
										"ж/д станция",
										location_id,
										point_name);
		}

        private DataTable GetExtremePoints()
        {
			// UNION, unlike UNION ALL, drops identical rows; each branch carries a distinct label,
			// so up to four rows come back, fewer if an id matches no location.
			string query = MakeSubQuery(72,		"Запад") + 
							" UNION " + 
							MakeSubQuery(1560,	"Восток") + 
							" UNION " + 
							MakeSubQuery(1374,	"Север") + 
							" UNION " + 
							MakeSubQuery(122,	"Юг");

            return this.SQLite.Fetch(query);
        }

		private void DoDefaultActions()
		{
            this.tools = new lib.Tools();

            this.results_columns_settings = new List<lib.DataGridViewColumnSettings>
		    {
				// Column extreme_point_name
		        new lib.DataGridViewColumnSettings 
                {
                    ColumnName = "extreme_point_name",
                    ColumnHeaderText = "Крайняя точка",
                    ColumnWidth = 120,
                    Visible = true
                },

				// Column "#"
		        new lib.DataGridViewColumnSettings 
                {
                    ColumnName = "ColumnNr",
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
					ColumnHeaderText = "Название (адапт. рус. яз.)",
		            ColumnWidth = 250,
		            Visible = true
		        }
		    };

			// Bound before the column settings are applied, because the columns they name appear
			// only once the table is assigned.
			this.dataGridViewExtremePoints.DataSource = this.GetExtremePoints();

            // Change settings of data view
            tools.ViewTools.ChangeDataGridViewColumnSettings(this.dataGridViewExtremePoints, results_columns_settings);

			// RowCount equals the number of data rows because the designer turns off the user-add
			// row.
			this.statusBarPanelExtremePointsCount.Text = this.dataGridViewExtremePoints.RowCount.ToString();
		}

		//
		// Events
		//
		void FormExtremePoints_FormClosing(object sender, FormClosingEventArgs e)
		{}

		void FormExtremePoints_FormClosed(object sender, FormClosedEventArgs e)
		{}

		/// <summary>
		/// Row index 0 gives "1". string.Equals(object) is true only for a string Value with the
		/// same text, so an empty cell on first paint is always filled.
		/// </summary>
		void dataGridViewExtremePoints_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// номер ставится только при его изменении: иначе таблица перерисовывается без конца
			if (!(e.RowIndex + 1).ToString().Equals((sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNr"].Value))
				(sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNr"].Value = (e.RowIndex + 1).ToString();
		}
	}
}
