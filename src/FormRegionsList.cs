/*
 * Shows a window that lists regions from the SQLite database in a grid and lets the user filter
 * them by region type. The constructor only builds the controls; the Load handler creates the
 * helper object and the column settings, then calls DoDefaultActions. DoDefaultActions binds the
 * type list, loads every region and shows the row count. The search button reloads the grid for
 * the selected type. All three GetRegions overloads end in the string overload, which runs the
 * query through the form's SQLite instance.
 */
namespace MDLocationDictionary
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using lib;

    /// <summary>
    /// The form keeps its current result in availableRegions, and that table is also the grid's
    /// DataSource. The search button replaces the table with a new one on each click instead of
    /// editing it in place.
    /// </summary>
    public class FormRegionsList : Form
    {
        /// <summary>
        /// Определяет объект отображения строки состояния
        /// </summary>
        private StatusBar statusBarRegions;

        /// <summary>
        /// Определяет панель отображения количества регионов
        /// </summary>
        private StatusBarPanel statusBarPanelRegionsCount;

        /// <summary>
        /// Определяет панель отображения количества отображаемых элементов
        /// </summary>
        private StatusBarPanel statusBarPanelRegionsItemsCount;

        /// <summary>
        /// Определяет панельный объект с таблицей
        /// </summary>
        private TableLayoutPanel tableLayoutPanelRegions;

        /// <summary>
        /// Определяет панель со списком регионов
        /// </summary>
        private Panel panelRegionsList;

        /// <summary>
        /// Определяет список типов регионов
        /// </summary>
        private ComboBox comboBoxRegionType;

        /// <summary>
        /// Определяет кнопку для получения списка регионов
        /// </summary>
        private Button buttonSearchRegions;

        /// <summary>
        /// Определяет объект отображения регионов
        /// </summary>
        private DataGridView dataGridViewRegions;

        /// <summary>
        /// Определяет метку для области отображения условий поиска
        /// </summary>
        private Label labelRegionsSearchConditions;

        /// <summary>
        /// Определяет метку для области отображения результатов поиска
        /// </summary>
        private Label labelRegionsResult;

        /// <summary>
        /// Определяет колонку для идиентификации единицы в результате поиска
        /// </summary>
        private DataGridViewTextBoxColumn ColumnNrRegions;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Определяет используемый объект SQLite
        /// </summary>
        private MDLocationDictionary.lib.SQLite SQLite = new MDLocationDictionary.lib.SQLite();

        /// <summary>
        /// Определяет доступные типы регионов
        /// </summary>
        private List<RegionType> availableRegionTypes;

        /// <summary>
        /// Определяет доступные регионы
        /// </summary>
        private DataTable availableRegions;

        /// <summary>
        /// Определяет объект, с часто используемыми функциями
        /// </summary>
        private Tools tools;

        /// <summary>
        /// Определяет параметры отображения колонок с результатами
        /// </summary>
        private List<DataGridViewColumnSettings> results_columns_settings;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call from Dispose() releases the designer components; a
            // finalizer-style call (disposing false) must not touch other managed objects.
            if (disposing && (this.components != null))
            {
                // Disposing the container releases every component registered in it together.
                this.components.Dispose();
            }

            // The base call runs in both cases so that the Form still frees its window handle and
            // child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Данный метод требуется для поддержки конструктора формы - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRegionsList));
            this.statusBarRegions = new System.Windows.Forms.StatusBar();
            this.statusBarPanelRegionsCount = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelRegionsItemsCount = new System.Windows.Forms.StatusBarPanel();
            this.tableLayoutPanelRegions = new System.Windows.Forms.TableLayoutPanel();
            this.panelRegionsList = new System.Windows.Forms.Panel();
            this.comboBoxRegionType = new System.Windows.Forms.ComboBox();
            this.buttonSearchRegions = new System.Windows.Forms.Button();
            this.dataGridViewRegions = new System.Windows.Forms.DataGridView();
            this.ColumnNrRegions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelRegionsSearchConditions = new System.Windows.Forms.Label();
            this.labelRegionsResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelRegionsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelRegionsItemsCount)).BeginInit();
            this.tableLayoutPanelRegions.SuspendLayout();
            this.panelRegionsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegions)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBarRegions
            // 
            this.statusBarRegions.Location = new System.Drawing.Point(0, 540);
            this.statusBarRegions.Name = "statusBarRegions";
            this.statusBarRegions.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanelRegionsCount,
            this.statusBarPanelRegionsItemsCount});
            this.statusBarRegions.ShowPanels = true;
            this.statusBarRegions.Size = new System.Drawing.Size(784, 22);
            this.statusBarRegions.TabIndex = 3;
            // 
            // statusBarPanelRegionsCount
            // 
            this.statusBarPanelRegionsCount.MinWidth = 200;
            this.statusBarPanelRegionsCount.Name = "statusBarPanelRegionsCount";
            this.statusBarPanelRegionsCount.Text = "Показано регионов";
            this.statusBarPanelRegionsCount.Width = 200;
            // 
            // statusBarPanelRegionsItemsCount
            // 
            this.statusBarPanelRegionsItemsCount.MinWidth = 40;
            this.statusBarPanelRegionsItemsCount.Name = "statusBarPanelRegionsItemsCount";
            this.statusBarPanelRegionsItemsCount.Text = "0";
            this.statusBarPanelRegionsItemsCount.Width = 40;
            // 
            // tableLayoutPanelRegions
            // 
            this.tableLayoutPanelRegions.ColumnCount = 2;
            this.tableLayoutPanelRegions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelRegions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRegions.Controls.Add(this.panelRegionsList, 0, 1);
            this.tableLayoutPanelRegions.Controls.Add(this.dataGridViewRegions, 1, 1);
            this.tableLayoutPanelRegions.Controls.Add(this.labelRegionsSearchConditions, 0, 0);
            this.tableLayoutPanelRegions.Controls.Add(this.labelRegionsResult, 1, 0);
            this.tableLayoutPanelRegions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRegions.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRegions.Name = "tableLayoutPanelRegions";
            this.tableLayoutPanelRegions.RowCount = 5;
            this.tableLayoutPanelRegions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelRegions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRegions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelRegions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRegions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelRegions.Size = new System.Drawing.Size(784, 540);
            this.tableLayoutPanelRegions.TabIndex = 4;
            // 
            // panelRegionsList
            // 
            this.panelRegionsList.Controls.Add(this.comboBoxRegionType);
            this.panelRegionsList.Controls.Add(this.buttonSearchRegions);
            this.panelRegionsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRegionsList.Location = new System.Drawing.Point(3, 33);
            this.panelRegionsList.Name = "panelRegionsList";
            this.panelRegionsList.Size = new System.Drawing.Size(194, 294);
            this.panelRegionsList.TabIndex = 3;
            // 
            // comboBoxRegionType
            // 
            this.comboBoxRegionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegionType.DropDownWidth = 250;
            this.comboBoxRegionType.FormattingEnabled = true;
            this.comboBoxRegionType.Location = new System.Drawing.Point(3, 3);
            this.comboBoxRegionType.Name = "comboBoxRegionType";
            this.comboBoxRegionType.Size = new System.Drawing.Size(188, 21);
            this.comboBoxRegionType.TabIndex = 1;
            // 
            // buttonSearchRegions
            // 
            this.buttonSearchRegions.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchRegions.Image")));
            this.buttonSearchRegions.Location = new System.Drawing.Point(3, 30);
            this.buttonSearchRegions.Name = "buttonSearchRegions";
            this.buttonSearchRegions.Size = new System.Drawing.Size(115, 26);
            this.buttonSearchRegions.TabIndex = 8;
            this.buttonSearchRegions.Text = "Поиск";
            this.buttonSearchRegions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSearchRegions.UseVisualStyleBackColor = true;
            this.buttonSearchRegions.Click += new System.EventHandler(this.buttonSearchRegions_Click);
            // 
            // dataGridViewRegions
            // 
            this.dataGridViewRegions.AllowUserToAddRows = false;
            this.dataGridViewRegions.AllowUserToDeleteRows = false;
            this.dataGridViewRegions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRegions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNrRegions});
            this.dataGridViewRegions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRegions.Location = new System.Drawing.Point(203, 33);
            this.dataGridViewRegions.Name = "dataGridViewRegions";
            this.dataGridViewRegions.RowHeadersVisible = false;
            this.tableLayoutPanelRegions.SetRowSpan(this.dataGridViewRegions, 4);
            this.dataGridViewRegions.Size = new System.Drawing.Size(578, 504);
            this.dataGridViewRegions.TabIndex = 0;
            this.dataGridViewRegions.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewRegions_RowPrePaint);
            // 
            // ColumnNrRegions
            // 
            this.ColumnNrRegions.HeaderText = "ColumnNrRegions";
            this.ColumnNrRegions.Name = "ColumnNrRegions";
            // 
            // labelRegionsSearchConditions
            // 
            this.labelRegionsSearchConditions.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelRegionsSearchConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRegionsSearchConditions.Location = new System.Drawing.Point(3, 0);
            this.labelRegionsSearchConditions.Name = "labelRegionsSearchConditions";
            this.labelRegionsSearchConditions.Size = new System.Drawing.Size(194, 30);
            this.labelRegionsSearchConditions.TabIndex = 0;
            this.labelRegionsSearchConditions.Text = "Условия поиска";
            this.labelRegionsSearchConditions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegionsResult
            // 
            this.labelRegionsResult.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelRegionsResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRegionsResult.Location = new System.Drawing.Point(203, 0);
            this.labelRegionsResult.Name = "labelRegionsResult";
            this.labelRegionsResult.Size = new System.Drawing.Size(578, 30);
            this.labelRegionsResult.TabIndex = 1;
            this.labelRegionsResult.Text = "Список регионов";
            this.labelRegionsResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormRegionsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanelRegions);
            this.Controls.Add(this.statusBarRegions);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormRegionsList";
            this.Text = "Регионы Молдовы";
            this.Load += new System.EventHandler(this.FormRegionsList_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRegionsList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelRegionsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelRegionsItemsCount)).EndInit();
            this.tableLayoutPanelRegions.ResumeLayout(false);
            this.panelRegionsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegions)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Определяет методы, запускаемые по умолчанию
        /// </summary>
        private void DoDefaultActions()
        {
            // The data steps need tools and results_columns_settings, so they only work after
            // FormRegionsList_Load has set both. DisplayMember and ValueMember are set before
            // DataSource so that the combo box shows TypeName and keys items by Id from the first
            // binding. The grid then gets the unfiltered list from the parameterless GetRegions.
            availableRegionTypes = Locations.GetAvailableRegionTypes();
            // получение региона из выпадающего списка для отображения
            this.comboBoxRegionType.DisplayMember = "TypeName";
            // получение региона из выпадающего списка по идентификатору
            this.comboBoxRegionType.ValueMember = "Id";
            // присваивание источника данных
            this.comboBoxRegionType.DataSource = availableRegionTypes;
            //получение доступных регионов
            this.availableRegions = this.GetRegions();
            // отображение результатов в соответствующем объекте
            this.dataGridViewRegions.DataSource = this.availableRegions;
            // изменение параметров отображения колонок с результатом
            tools.ViewTools.ChangeDataGridViewColumnSettings(this.dataGridViewRegions, results_columns_settings);
            // отображение числа полученных результатов
            this.statusBarPanelRegionsItemsCount.Text = this.availableRegions.Rows.Count.ToString();
        }

        /// <summary>
        /// Конструктор для формы со списком регионов
        /// </summary>
        public FormRegionsList()
        {
            // No database access happens here; the first query waits for the Load event, so
            // creating the form does not touch the database file.
            InitializeComponent();
        }

        /// <summary>
        /// Действия, выполняющиеся при загрузке формы
        /// </summary>
        /// <param name="sender">Объект формы</param>
        /// <param name="e">Параметры</param>
        private void FormRegionsList_Load(object sender, EventArgs e)
        {
            // присвоение локального объекта с часто-используемыми методами
            tools = new Tools();
            // определение параметров отображения колонок в результатах
            results_columns_settings = new List<DataGridViewColumnSettings>()
            {
                new DataGridViewColumnSettings() // колонка счетчика
                {
                    // Each ColumnName must match a grid column name. ColumnNrRegions is the
                    // designer column that the row-numbering handler fills. The other four names
                    // match the aliases RegionNameEn, RegionNameRo, RegionNameRu and
                    // RegionNameRuAdopt produced by the GetRegions query, so renaming an alias
                    // there means changing it here too.
                    ColumnName = "ColumnNrRegions",
                    ColumnHeaderText = "#",
                    ColumnWidth = 40,
                    Visible = true
                },
                new DataGridViewColumnSettings() // колонка имени на английском языке
                {
                    ColumnName = "RegionNameEn",
                    ColumnHeaderText = "Название (анг. яз.)",
                    ColumnWidth = 200,
                    Visible = true
                },
                new DataGridViewColumnSettings() // колонка имени на румынском языке
                {
                    ColumnName = "RegionNameRo",
                    ColumnHeaderText = "Название (рум. яз.)",
                    ColumnWidth = 200,
                    Visible = true
                },
                new DataGridViewColumnSettings() // колонка имени на русском языке
                {
                    ColumnName = "RegionNameRu",
                    ColumnHeaderText = "Название (рус. яз.)",
                    ColumnWidth = 200,
                    Visible = true
                },
                new DataGridViewColumnSettings() // колонка имени на адаптированном русском языке
                {
                    ColumnName = "RegionNameRuAdopt",
                    ColumnHeaderText = "Название (адапт. рус. яз.)",
                    ColumnWidth = 200,
                    Visible = true
                }
            };
            // запуск методов по умолчанию
            this.DoDefaultActions();
        }

        /// <summary>
        /// Fills the counter column with a 1-based row number just before each row is painted; for
        /// example, row index 0 gets "1" and row index 4 gets "5". The number is stored as a
        /// string, and string.Equals(object) returns false for any non-string cell value, so the
        /// first paint of a row always writes the value.
        /// </summary>
        private void dataGridViewRegions_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // номер ставится только при его изменении: иначе таблица перерисовывается без конца
            if (!(e.RowIndex + 1).ToString().Equals((sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNrRegions"].Value))
                (sender as DataGridView).Rows[e.RowIndex].Cells["ColumnNrRegions"].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Repeats the data steps of DoDefaultActions with a type filter. The column settings and
        /// the status bar count are reapplied after each rebinding because the grid gets a new
        /// DataTable each time.
        /// </summary>
        private void buttonSearchRegions_Click(object sender, EventArgs e)
        {
            // The selected RegionType's Id goes to the int? overload, so the query gets a WHERE
            // condition on regions.region_type. An unfiltered list appears only through
            // DoDefaultActions.
            this.availableRegions = this.GetRegions((comboBoxRegionType.SelectedItem as RegionType).Id);
            // отображение результатов в соответствующем объекте
            this.dataGridViewRegions.DataSource = this.availableRegions;
            // изменение параметров отображения колонок с результатом
            tools.ViewTools.ChangeDataGridViewColumnSettings(this.dataGridViewRegions, results_columns_settings);
            // отображение числа полученных результатов
            this.statusBarPanelRegionsItemsCount.Text = this.availableRegions.Rows.Count.ToString();
        }

        /// <summary>
        /// Определяет выполняемые методы при закрытии формы
        /// </summary>
        /// <param name="sender">Объект формы</param>
        /// <param name="e">Параметры</param>
        private void FormRegionsList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Возвращает доступные регионы
        /// </summary>
        /// <param name="query">Запрос</param>
        /// <returns></returns>
        private DataTable GetRegions(string query)
        {
            // SQLite.Fetch opens a new connection for each call and fills a new DataTable. When
            // the query throws, it shows the error in a message box and returns null instead of a
            // table.
            return SQLite.Fetch(query);
        }

        /// <summary>
        /// Возвращает доступные регионы
        /// </summary>
        /// <returns></returns>
        private DataTable GetRegions()
        {
            // Each of the four output columns joins a stored name with a type label in
            // parentheses, chosen by CASE on region_type 1 to 4. For example, name_ro "X" with
            // region_type 1 gives "X (" + label {4} + ")". For a type outside 1 to 4 the CASE
            // gives NULL, and in SQLite || with NULL gives NULL, so the column value becomes NULL.
            // Both Russian columns reuse placeholders {8} to {11}.
            string query = "SELECT regions.name_en || ' (' ||(CASE WHEN regions.region_type=1 THEN '{0}' WHEN regions.region_type=2 THEN '{1}' WHEN regions.region_type=3 THEN '{2}' WHEN regions.region_type=4 THEN '{3}' END) || ')' as RegionNameEn, regions.name_ro || ' (' ||(CASE WHEN regions.region_type=1 THEN '{4}' WHEN regions.region_type=2 THEN '{5}' WHEN regions.region_type=3 THEN '{6}' WHEN regions.region_type=4 THEN '{7}' END) || ')' as RegionNameRo, regions.name_ru || ' (' ||(CASE WHEN regions.region_type=1 THEN '{8}' WHEN regions.region_type=2 THEN '{9}' WHEN regions.region_type=3 THEN '{10}' WHEN regions.region_type=4 THEN '{11}' END) || ')' RegionNameRu, regions.name_ru_adopt || ' (' ||(CASE WHEN regions.region_type=1 THEN '{8}' WHEN regions.region_type=2 THEN '{9}' WHEN regions.region_type=3 THEN '{10}' WHEN regions.region_type=4 THEN '{11}' END) || ')' as RegionNameRuAdopt FROM regions ";
            // Arguments 0 to 3 are the English labels, 4 to 7 the Romanian ones and 8 to 11 the
            // Russian ones. Types 3 and 4 get the same label in every language.
            query = string.Format(query, "region", "mun", "ATU", "ATU", "raion", "mun.", "UTA", "UTA", "район", "мун.", "АТО", "АТО");
            // Runs the unfiltered query through the string overload.
            return GetRegions(query);
        }

        /// <summary>
        /// Возвращает доступные регионы
        /// </summary>
        /// <param name="region_type">Тип региона</param>
        /// <returns></returns>
        private DataTable GetRegions(int? region_type)
        {
            // условия запроса
            List<WHEREParameter> WHEREParams = new List<WHEREParameter>();
            // добавление тип региона
            if (region_type.HasValue)
                WHEREParams.Add(new WHEREParameter()
                {
                    Key = "regions.region_type",
                    Value = string.Format("{0}", region_type),
                    Where_operator = "="
                });

            // The WHERE text is joined in before string.Format runs, so any brace in it would be
            // read as a format item. The only condition added here is an integer, which has none.
            // With region_type 2, ImplodeWHEREQueryString returns "WHERE  regions.region_type = 2
            // ". A null region_type adds nothing and gives the same query as the parameterless
            // overload.
            string query = "SELECT regions.name_en || ' (' ||(CASE WHEN regions.region_type=1 THEN '{0}' WHEN regions.region_type=2 THEN '{1}' WHEN regions.region_type=3 THEN '{2}' WHEN regions.region_type=4 THEN '{3}' END) || ')' as RegionNameEn, regions.name_ro || ' (' ||(CASE WHEN regions.region_type=1 THEN '{4}' WHEN regions.region_type=2 THEN '{5}' WHEN regions.region_type=3 THEN '{6}' WHEN regions.region_type=4 THEN '{7}' END) || ')' as RegionNameRo, regions.name_ru || ' (' ||(CASE WHEN regions.region_type=1 THEN '{8}' WHEN regions.region_type=2 THEN '{9}' WHEN regions.region_type=3 THEN '{10}' WHEN regions.region_type=4 THEN '{11}' END) || ')' RegionNameRu, regions.name_ru_adopt || ' (' ||(CASE WHEN regions.region_type=1 THEN '{8}' WHEN regions.region_type=2 THEN '{9}' WHEN regions.region_type=3 THEN '{10}' WHEN regions.region_type=4 THEN '{11}' END) || ')' as RegionNameRuAdopt "
                          + "FROM regions "
                          + (WHEREParams.Count > 0 ? SQLite.ImplodeWHEREQueryString(WHEREParams, true) : "");
            // Both GetRegions overloads carry the same template and labels. A label changed in one
            // must be changed in the other, or the filtered and unfiltered lists will show
            // different text.
            query = string.Format(query, "region", "mun", "ATU", "ATU", "raion", "mun.", "UTA", "UTA", "район", "мун.", "АТО", "АТО");
            // Runs the filtered query through the string overload.
            return GetRegions(query);
        }
    }
}
