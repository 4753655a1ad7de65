namespace MDLocationDictionary.lib
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Each fetch opens and closes its own connection. On any error it shows a message box and
    /// returns null, never an empty table, so callers must check for null. ConnectionString is
    /// built from the static filename when an instance is created, so a later change to filename
    /// does not affect existing instances.
    /// </summary>
    class SQLite
    {
        #region Parameters

        /// <summary>
        /// Определяет файл базы данных
        /// </summary>
        public static string filename = Path.Combine(Application.StartupPath, "data/mdlocations.db");

        /// <summary>
        /// Строка для соединения с базой данных
        /// </summary>
        string ConnectionString = string.Format("data source={0};New=True;UseUTF16Encoding=True", filename);

        #endregion

        #region методы
        /// <summary>
        /// Получение всех данных по определенной таблице из базы
        /// </summary>
        /// <param name="tablename">Имя таблицы в базе</param>
        /// <returns></returns>
        public DataTable FetchAll(string tablename)
        {
            // Empty where and etc leave only trailing spaces after the table name, so this is a
            // plain SELECT * of the whole table.
            return this.FetchAll(tablename, "", "");
        }

        /// <summary>
        /// Получение данных из базы по запросу
        /// </summary>
        /// <param name="query_string">Строка запроса</param>
        /// <returns></returns>
        public DataTable Fetch(string query_string)
        {
            DataTable rezult = new DataTable();
            // Declared before the try so that finally can read it. The connection is created just
            // below, so it always starts closed and finally always closes it; the using then
            // disposes it.
            ConnectionState initialState = ConnectionState.Closed;
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            {
                try
                {
                    initialState = connection.State;
                    // открываем подключение, если оно еще не открыто
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // создаем объект SqlCommand
                    SQLiteCommand command = new SQLiteCommand(query_string, connection);
                    // создаем объект SqlDataAdapter и передаем в него SqlCommand 
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    // заполняем DataSet предварительно созданного запроса
                    adapter.Fill(rezult);
                }
                catch (System.Exception error)
                {
                    // The finally block still runs before this null is returned. The user sees the
                    // dialog, and the caller gets null, not an exception.
                    MessageBox.Show(error.Message, "Error while fetching data from db", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                finally
                {
                    // закрыть только, если до начала работы подключение было закрыто
                    if (initialState == ConnectionState.Closed)
                        connection.Close();
                }
            }
            // A query that matches nothing gives an empty table here, not null.
            return rezult;
        }

        /// <summary>
        /// Получение определенных данных по определенной таблице из базы
        /// </summary>
        /// <param name="tablename">Имя таблицы в базе</param>
        /// <param name="where">Параметры выборки</param>
        /// <returns></returns>
        public DataTable FetchAll(string tablename, string where)
        {
            return this.FetchAll(tablename, where, "");
        }

        /// <summary>
        /// Получение определенных данных по определенной таблице из базы
        /// </summary>
        /// <param name="tablename">Имя таблицы в базе</param>
        /// <param name="where">Параметры выборки</param>
        /// <param name="etc">Дополнительные параметры</param>
        /// <returns></returns>
        public DataTable FetchAll(string tablename, string where, string etc)
        {
            // tablename, where and etc go into the SQL text exactly as given. where must carry its
            // own WHERE keyword (as ImplodeWHEREQueryString(..., true) produces), and etc holds
            // any trailing clause.
            DataTable rezult = new DataTable();
            // Запрос
            string query = string.Format("SELECT * FROM {0} {1} {2}", tablename, where, etc);
            ConnectionState initialState = ConnectionState.Closed;
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            {
                try
                {
                    initialState = connection.State;
                    // открываем подключение, если оно еще не открыто
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // создаем объект SqlCommand
                    SQLiteCommand command = new SQLiteCommand(query, connection);
                    // создаем объект SqlDataAdapter и передаем в него SqlCommand 
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    // заполняем DataSet предварительно созданного запроса
                    adapter.Fill(rezult);
                }
                catch (System.Exception error)
                {
                    // Same error path as Fetch, only the dialog title differs.
                    MessageBox.Show(error.Message, "Ошибка при получении данных из базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                finally
                {
                    // закрыть только, если до начала работы подключение было закрыто
                    if (initialState == ConnectionState.Closed)
                        connection.Close();
                }
            }
            return rezult;
        }

        /// <summary>
        /// Получение определенных данных по определенной таблице из базы
        /// </summary>
        /// <param name="tablename">Имя таблицы</param>
        /// <param name="columns">Столбцы в таблице</param>
        /// <returns></returns>
        public DataTable FetchByColumn(string tablename, string[] columns)
        {
            return this.FetchByColumn(tablename, columns, "", "");
        }

        /// <summary>
        /// Получение определенных данных по определенной таблице из базы
        /// </summary>
        /// <param name="tablename">Имя таблицы в базе</param>
        /// <param name="columns">Столбцы в таблице</param>
        /// <param name="where">Условия запроса к базе данных</param>
        /// <returns></returns>
        public DataTable FetchByColumn(string tablename, string[] columns, string where)
        {
            return this.FetchByColumn(tablename, columns, where, "");
        }

        /// <summary>
        /// Получение определенных данных по определенной таблице из базы
        /// </summary>
        /// <param name="tablename">Имя таблицы в базе</param>
        /// <param name="columns">Столбцы в таблице</param>
        /// <param name="where">Условия запроса к базе данных</param>
        /// <param name="etc">Дополнительные параметры</param>
        /// <returns></returns>
        public DataTable FetchByColumn(string tablename, string[] columns, string where, string etc)
        {
            DataTable rezult = new DataTable();
            string names = string.Empty;
            // A null or empty column list falls back to every column, the same as FetchAll.
            if (columns == null || columns.Length == 0)
                names = "*";
            else
            {
                // The first name is taken without a comma, so {"a","b","c"} becomes "a,b,c" with
                // no leading or trailing comma.
                bool first = true;
                foreach (string name in columns)
                {
                    if (first)
                    {
                        names = name;
                        first = false;
                    }
                    else
                        names += "," + name;
                }
            }
            // создание запроса к базе данных
            string query = string.Format("SELECT {0} FROM {1} {2} {3}", names, tablename, where, etc);
            ConnectionState initialState = ConnectionState.Closed;
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            {
                try
                {
                    initialState = connection.State;
                    // открываем подключение, если оно еще не открыто
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // создаем объект SqlCommand
                    SQLiteCommand command = new SQLiteCommand(query, connection);
                    // создаем объект SqlDataAdapter и передаем в него SqlCommand 
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    // заполняем DataSet предварительно созданного запроса
                    adapter.Fill(rezult);
                }
                catch (System.Exception error)
                {
                    MessageBox.Show(error.Message, "Ошибка при получении данных из базы", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                finally
                {
                    // закрыть только, если до начала работы подключение было закрыто
                    if (initialState == ConnectionState.Closed)
                        connection.Close();
                }
            }
            return rezult;
        }

        /// <summary>
        /// Формирует строку условий поиска для запроса к базе данных
        /// </summary>
        /// <param name="parameters">Параметры</param>
        /// <param name="includeWHERE">Признак включение словоосочетания "WHERE"</param>
        /// <returns></returns>
        public string ImplodeWHEREQueryString(List<WHEREParameter> parameters, bool includeWHERE)
        {
            // если параметров нету, отправляется пустая строка
            if (parameters.Count == 0)
                return "";
            // объявление переменной
            string rezult = "";
            // parameters must not be null, since Count is read first. An empty list gives "" even
            // when includeWHERE is true, so no bare WHERE is emitted. Each part is inserted as is,
            // so string values must carry their own quotes. Example: {a,=,1} and {b,LIKE,'x%'}
            // give " a = 1  AND b LIKE 'x%' ".
            bool first = true;
            // полный цикл по параметрам
            foreach (WHEREParameter parameter in parameters)
            {
                // склейка строки с условиями поиска
                rezult += (first ? "" : " AND") + string.Format(" {0} {1} {2} ", parameter.Key, parameter.Where_operator, parameter.Value);
                first = false;
            }
            // The keyword is added after joining, so it appears once in front of all the
            // conditions.
            if (includeWHERE)
                rezult = "WHERE " + rezult;
            // отправка результата
            return rezult;
        }
        #endregion

    }

    /// <summary>
    /// Holds three strings that ImplodeWHEREQueryString joins as "Key Where_operator Value" with no
    /// quoting or escaping.
    /// </summary>
    class WHEREParameter
    {
        #region Parameters

        /// <summary>
        /// Определяет атрибут сравнения
        /// </summary>
        private string key;

        /// <summary>
        /// Определяет сравниваемый атрибут
        /// </summary>
        private string value;

        /// <summary>
        /// Определяет оператор сравнения
        /// </summary>
        private string where_operator;

        #endregion

        #region Getters and setters

        /// <summary>
        /// Определяет атрибут сравнения
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }
        /// <summary>
        /// Определяет сравниваемый атрибут
        /// </summary>
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // this. is required here because the setter's implicit parameter, also named
                // value, hides the field.
                this.value = value;
            }
        }
        /// <summary>
        /// Определяет оператор сравнения
        /// </summary>
        public string Where_operator
        {
            get
            {
                return where_operator;
            }
            set
            {
                where_operator = value;
            }
        }

        #endregion
    }
}
