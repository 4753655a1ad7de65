/*
 * Shows a grid of locations picked by a fixed list of ids from the locations table, each name
 * given in four language columns with its type label and, for three of them, its description. On
 * Load the form builds the column settings and then calls DoDefaultActions. DoDefaultActions
 * fetches rows through GetIdioticNames, binds them, applies the settings and writes the row count
 * to the status bar. RowPrePaint fills the unbound numbering column as rows paint.
 * DoDefaultActions is private and called only from Load, so the query runs once per form load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MDLocationDictionary.lib;

namespace MDLocationDictionary
{
    public class FormIdioticNames : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null; Dispose checks for null before
        /// using it.
        /// </summary>
        private IContainer components = null;
        private StatusBar statusBarIdioticNames;
        private StatusBarPanel statusBarPanelIdioticNames;
        private StatusBarPanel statusBarPanelIdioticNamesCount;
        private TableLayoutPanel tableLayoutPanelIdioticNames;
        private DataGridView dataGridViewIdioticNames;
        /// <summary>
        /// Unbound column added by the designer ahead of the query columns; the RowPrePaint handler
        /// writes its cells, not the data source.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnNr;
        private Label labelIdioticNamesResult;

        /// <summary>
        /// Created in the Load handler, so it is null until the form loads.
        /// </summary>
        private Tools tools;
        /// <summary>
        /// Built in Load and applied by DoDefaultActions after binding.
        /// </summary>
        private List<DataGridViewColumnSettings> results_columns_settings;

        private lib.SQLite SQLite = new lib.SQLite();

        public FormIdioticNames()
        {
            InitializeComponent();
        }

        /*-------------------------------------------*/
        // ЗАГРУЗКА ФОРМЫ
        /*------------------------------------------*/
        private void FormIdioticNames_Load(object sender, EventArgs e)
        {
            // tools and results_columns_settings must both exist before DoDefaultActions runs,
            // since it reads both; calling it earlier would throw NullReferenceException.
            tools = new Tools();
            // инициализируем объект с настройками колонок результатов поиска
            results_columns_settings = new List<DataGridViewColumnSettings>
            {
                new DataGridViewColumnSettings
                {
                    // Each name must equal a grid column name: ColumnNr is the designer column,
                    // the rest are matched against the aliases of the query result; a name with no
                    // matching column is ignored.
                    ColumnName = "ColumnNr",
                    ColumnHeaderText = "#",
                    ColumnWidth = 40,
                    Visible = true
                },
                new DataGridViewColumnSettings
                {
                    ColumnName = "LocationNameEn",
                    ColumnHeaderText = "Название (анг. яз.)",
                    ColumnWidth = 250,
                    Visible = true
                },
                new DataGridViewColumnSettings
                {
                    ColumnName = "LocationNameRo",
                    ColumnHeaderText = "Название (рум. яз.)",
                    ColumnWidth = 250,
                    Visible = true
                },
                new DataGridViewColumnSettings
                {
                    ColumnName = "LocationNameRu",
                    ColumnHeaderText = "Название (рус. яз.)",
                    ColumnWidth = 250,
                    Visible = true
                },
                new DataGridViewColumnSettings
                {
                    ColumnName = "LocationNameRuAdopt",
                    ColumnHeaderText = "Название (адапт. рус. яз.)",
                    ColumnWidth = 250,
                    Visible = true
                },
                new DataGridViewColumnSettings
                {
                    ColumnName = "LocationsCount",
                    ColumnHeaderText = "Кол-во",
                    ColumnWidth = 50,
                    Visible = true
                }
            };

            DoDefaultActions();
        }

        /*-------------------------------------------*/
        // ПОЛУЧЕНИЕ НАСЕЛЕННЫХ ПУНКТОВ СЫ СМЕШНЫМИ НАЗВАНИЯМИ
        /*------------------------------------------*/
        private DataTable GetIdioticNames()
        {
            /* идентификаторы выбранных нас.пунктов в таблице locations */
            string selected_locations = "(119,1240,1306,694,206,914,1176,104,173,930,170,211,227,414,582,669,673,679,708,734,1359,1026,1024,1054,1041,1025,1067,1069,1079,1624,1626,1599,1535,1494,1252,1223,1467,1427,1429,1426,1295,1115,1124,1002,843,862,869,874,884,886,911,848,960,953,925,806,808)";

            // Each name column is name + ' (' + type label + ')', and the first three also append
            // ' / ' + description. Arguments {0}–{3} are English labels, {4}–{7} Romanian,
            // {8}–{11} Russian, reused for the adapted column, and {12} is the id list, which
            // carries its own parentheses for IN. Example: location_type 3, name_en 'A',
            // description_en 'B' gives 'A (village) / B'. SQLite's || yields NULL if any operand
            // is NULL, so a type outside 1–4 or a missing description makes that whole value NULL.
            string sql_idiotic_names = String.Format(
                "SELECT " +
                "locations.name_en || ' (' ||" +
                "(CASE " +
                "WHEN locations.location_type=1 THEN '{0}' " +
                "WHEN locations.location_type=2 THEN '{1}' " +
                "WHEN locations.location_type=3 THEN '{2}' " +
                "WHEN locations.location_type=4 THEN '{3}' " +
                "END)" +
                " || ')' || " +
                "' / ' || locations.description_en as LocationNameEn, " +
                "locations.name_ro || ' (' ||" +
                "(CASE WHEN locations.location_type=1 THEN '{4}' " +
                "WHEN locations.location_type=2 THEN '{5}' " +
                "WHEN locations.location_type=3 THEN '{6}' " +
                "WHEN locations.location_type=4 THEN '{7}' " +
                "END) || ')' || " +
                "' / ' || locations.description_ro as LocationNameRo, " +
                "locations.name_ru || ' (' ||" +
                "(CASE WHEN locations.location_type=1 THEN '{8}' " +
                "WHEN locations.location_type=2 THEN '{9}' " +
                "WHEN locations.location_type=3 THEN '{10}' " +
                "WHEN locations.location_type=4 THEN '{11}' " +
                "END) || ')' || " +
                "' / ' || locations.description_ru as LocationNameRu, " +
                "locations.name_ru_adopt || ' (' ||" +
                "(CASE WHEN locations.location_type=1 THEN '{8}' " +
                "WHEN locations.location_type=2 THEN '{9}' " +
                "WHEN locations.location_type=3 THEN '{10}' " +
                "WHEN locations.location_type=4 THEN '{11}' " +
                "END) || ')' as LocationNameRuAdopt " +
                "FROM locations " +
                "WHERE id IN {12} " +
                "ORDER BY name_ro,id",
                "city", "mun.", "village", "railroad st.",
                "oraș", "mun", "sat", "st. c.f.",
                "город", "мун.", "село", "ж/д станция",
                selected_locations);

            // Rows come ordered by Romanian name, with id breaking ties.
            return SQLite.Fetch(sql_idiotic_names);
        }

        /*-------------------------------------------*/
        // ДЕЙСТВИЯ ПО УМОЛЧАНИЮ
        /*-------------------------------------------*/
        private void DoDefaultActions()
        {
            // Binding must come first: the query's columns are generated on binding, so applying
            // settings before it would find only ColumnNr.
            this.dataGridViewIdioticNames.DataSource = GetIdioticNames();
            tools.ViewTools.ChangeDataGridViewColumnSettings(dataGridViewIdioticNames, results_columns_settings);
            // AllowUserToAddRows is false, so there is no placeholder row and this equals the
            // number of fetched rows.
            this.statusBarPanelIdioticNamesCount.Text = this.dataGridViewIdioticNames.Rows.Count.ToString();
        }
        /*-------------------------------------------*/
        // ПЕРЕД ЗАКРОЕТИЕ ФОРМЫ
        /*------------------------------------------*/
        private void FormIdioticNames_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /*-------------------------------------------*/
        // ОБРАБОТЧИКИ DataGridView
        /*------------------------------------------*/
        private void dataGridViewIdioticNames_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Example: the row at index 0 gets "1". On first paint the Value is null, so Equals is
            // false and the number is written; later paints find the same string and skip the
            // write.
            var dataGridView = (DataGridView)sender;
            // номер ставится только при его изменении: иначе таблица перерисовывается без конца
            if (!(e.RowIndex + 1).ToString().Equals(dataGridView.Rows[e.RowIndex].Cells["ColumnNr"].Value))
                dataGridView.Rows[e.RowIndex].Cells["ColumnNr"].Value = (e.RowIndex + 1).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIdioticNames));
            this.statusBarIdioticNames = new System.Windows.Forms.StatusBar();
            this.statusBarPanelIdioticNames = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelIdioticNamesCount = new System.Windows.Forms.StatusBarPanel();
            this.tableLayoutPanelIdioticNames = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewIdioticNames = new System.Windows.Forms.DataGridView();
            this.ColumnNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelIdioticNamesResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelIdioticNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelIdioticNamesCount)).BeginInit();
            this.tableLayoutPanelIdioticNames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIdioticNames)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBarIdioticNames
            // 
            this.statusBarIdioticNames.Location = new System.Drawing.Point(0, 540);
            this.statusBarIdioticNames.Name = "statusBarIdioticNames";
            this.statusBarIdioticNames.Panels.AddRange(new StatusBarPanel[] {
            this.statusBarPanelIdioticNames,
            this.statusBarPanelIdioticNamesCount});
            this.statusBarIdioticNames.ShowPanels = true;
            this.statusBarIdioticNames.Size = new System.Drawing.Size(784, 22);
            this.statusBarIdioticNames.TabIndex = 4;
            // 
            // statusBarPanelIdioticNames
            // 
            this.statusBarPanelIdioticNames.MinWidth = 200;
            this.statusBarPanelIdioticNames.Name = "statusBarPanelIdioticNames";
            this.statusBarPanelIdioticNames.Text = "Показано нас. пунктов";
            this.statusBarPanelIdioticNames.Width = 200;
            // 
            // statusBarPanelIdioticNamesCount
            // 
            this.statusBarPanelIdioticNamesCount.MinWidth = 40;
            this.statusBarPanelIdioticNamesCount.Name = "statusBarPanelIdioticNamesCount";
            this.statusBarPanelIdioticNamesCount.Text = "0";
            this.statusBarPanelIdioticNamesCount.Width = 40;
            // 
            // tableLayoutPanelIdioticNames
            // 
            this.tableLayoutPanelIdioticNames.ColumnCount = 1;
            this.tableLayoutPanelIdioticNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIdioticNames.Controls.Add(this.dataGridViewIdioticNames, 0, 1);
            this.tableLayoutPanelIdioticNames.Controls.Add(this.labelIdioticNamesResult, 0, 0);
            this.tableLayoutPanelIdioticNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIdioticNames.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelIdioticNames.Name = "tableLayoutPanelIdioticNames";
            this.tableLayoutPanelIdioticNames.RowCount = 2;
            this.tableLayoutPanelIdioticNames.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelIdioticNames.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIdioticNames.Size = new System.Drawing.Size(784, 540);
            this.tableLayoutPanelIdioticNames.TabIndex = 5;
            // 
            // dataGridViewIdioticNames
            // 
            this.dataGridViewIdioticNames.AllowUserToAddRows = false;
            this.dataGridViewIdioticNames.AllowUserToDeleteRows = false;
            this.dataGridViewIdioticNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIdioticNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNr});
            this.dataGridViewIdioticNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewIdioticNames.Location = new System.Drawing.Point(3, 33);
            this.dataGridViewIdioticNames.Name = "dataGridViewIdioticNames";
            this.dataGridViewIdioticNames.RowHeadersVisible = false;
            this.dataGridViewIdioticNames.Size = new System.Drawing.Size(778, 504);
            this.dataGridViewIdioticNames.TabIndex = 3;
            this.dataGridViewIdioticNames.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewIdioticNames_RowPrePaint);
            // 
            // ColumnNr
            // 
            this.ColumnNr.HeaderText = "Column1";
            this.ColumnNr.Name = "ColumnNr";
            // 
            // labelIdioticNamesResult
            // 
            this.labelIdioticNamesResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelIdioticNamesResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdioticNamesResult.Location = new System.Drawing.Point(3, 0);
            this.labelIdioticNamesResult.Name = "labelIdioticNamesResult";
            this.labelIdioticNamesResult.Size = new System.Drawing.Size(778, 30);
            this.labelIdioticNamesResult.TabIndex = 2;
            this.labelIdioticNamesResult.Text = "Список населенных пунктов";
            this.labelIdioticNamesResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormIdioticNames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanelIdioticNames);
            this.Controls.Add(this.statusBarIdioticNames);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormIdioticNames";
            this.Text = "Забавные названия населенных пунктов";
            this.Load += new System.EventHandler(this.FormIdioticNames_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormIdioticNames_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelIdioticNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelIdioticNamesCount)).EndInit();
            this.tableLayoutPanelIdioticNames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIdioticNames)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
