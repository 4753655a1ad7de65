/*
 * Supplies fixed lookup lists for location types, region types, language columns and region type
 * labels, plus two helpers that work on DataGridView columns. Each list begins with a prompt entry
 * whose id is null or 0, followed by entries numbered from 1. Every call builds a new collection,
 * so a caller can change the result without affecting later calls. GetDataGridColumns yields
 * ColumnSettings items, and RecheckCheckedListBox casts every CheckedListBox item to that same
 * type and looks its ColumnName up in the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace MDLocationDictionary.lib
{
    class Locations
    {
        /* возвращает коллекцию типов нас. пунктов для добавления в таблицу location_type */
        public static List<LocationType> GetAvailableLocationTypes()
        {
            List<LocationType> locationTypes = new List<LocationType>();
            // The prompt has a null Id; Ids 1–4 match the location_type values the form's query
            // labels as city, mun., village and railroad st.
            locationTypes.Add(new LocationType { Id = null, TypeName = "Выбрать тип" });
            locationTypes.Add(new LocationType { Id = 1, TypeName = "Город" });
            locationTypes.Add(new LocationType { Id = 2, TypeName = "Муниципий" });
            locationTypes.Add(new LocationType { Id = 3, TypeName = "Село" });
            locationTypes.Add(new LocationType { Id = 4, TypeName = "Ж/д станция" });

            return locationTypes;
        }

        /* возвращает коллекцию типов регионов/районов для добавления в таблицу region_type */
        public static List<RegionType> GetAvailableRegionTypes()
        {
            List<RegionType> regionTypes = new List<RegionType>();
            // Same layout as the location types: a null-Id prompt, then ids 1–3.
            regionTypes.Add(new RegionType { Id = null, TypeName = "Выберите тип" });
            regionTypes.Add(new RegionType { Id = 1, TypeName = "Район" });
            regionTypes.Add(new RegionType { Id = 2, TypeName = "Муниципий" });
            regionTypes.Add(new RegionType { Id = 3, TypeName = "Автономное территориальное образование (АТО)" });

            return regionTypes;
        }

        /* возвращает языковые колонки ВНЕСЕННЫЕ В ТАБЛИЦУ locations */
        public static List<EmbeddedLanguage> GetAvailableLocationEmbeddedLanguages()
        {
            List<EmbeddedLanguage> locationEmbeddedLanguages = new List<EmbeddedLanguage>();
            // This prompt uses Id 0 and empty codes instead of null, and its Tag stays null.
            locationEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 0, LanguageName = "Выбрать языковую колонку назв. нас. пункта", ISO639_1Code = "", ISO639_2Code = "" });
            locationEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 1, LanguageName = "румынский", ISO639_1Code = "ro", ISO639_2Code = "rom", Tag = "ro" });
            locationEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 2, LanguageName = "английский", ISO639_1Code = "en", ISO639_2Code = "eng", Tag = "en" });
            locationEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 3, LanguageName = "русский", ISO639_1Code = "ru", ISO639_2Code = "rus", Tag = "ru" });
            // Shares both ISO codes with the Russian entry, so only Id and Tag tell the two apart.
            locationEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 4, LanguageName = "адапт. руский", ISO639_1Code = "ru", ISO639_2Code = "rus", Tag = "ru_adopt" });
            return locationEmbeddedLanguages;
        }

        /* возвращает языковые колонки ВНЕСЕННЫЕ В ТАБЛИЦУ region */
        public static List<EmbeddedLanguage> GetAvailableRegionEmbeddedLanguages()
        {
            List<EmbeddedLanguage> regionEmbeddedLanguages = new List<EmbeddedLanguage>();
            // Unlike the location list, no entry here sets Tag, so it is null for all of them.
            regionEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 0, LanguageName = "Выбрать язык назв. региона", ISO639_2Code = "", ISO639_1Code = "" });
            regionEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 1, LanguageName = "румынский", ISO639_2Code = "rom", ISO639_1Code = "ro" });
            regionEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 2, LanguageName = "английский", ISO639_2Code = "eng", ISO639_1Code = "en" });
            regionEmbeddedLanguages.Add(new EmbeddedLanguage { Id = 3, LanguageName = "русский", ISO639_2Code = "rus", ISO639_1Code = "ru" });

            return regionEmbeddedLanguages;
        }

        /* типы регионов и районов */
        public static Dictionary<string, string> GetRegionTypes()
        {
            Dictionary<string, string> regionTypes = new Dictionary<string, string>();

            // Lookups must use these exact keys: a type name followed by Ro, En or Ru.
            // Dictionary.Add throws ArgumentException if a key repeats.
            regionTypes.Add("RegionRo", "raion");
            regionTypes.Add("RegionEn", "region");
            regionTypes.Add("RegionRu", "район");

            regionTypes.Add("MunicipalityRo", "municipiu");
            regionTypes.Add("MunicipalityEn", "municipality");
            regionTypes.Add("MunicipalityRu", "муниципий");

            regionTypes.Add("ATURo", "UTA");
            regionTypes.Add("ATUEn", "ATU");
            regionTypes.Add("ATURu", "АТО");

            return regionTypes;
        }

        /* возвращает список колонок таблицы с именами и шириной колонки  */
        public static List<ColumnSettings> GetDataGridColumns(DataGridView dataGridView)
        {
            List<ColumnSettings> columnsSettings = new List<ColumnSettings>();

            // Follows the Columns collection order, not display order. Width is an int, so
            // ColumnWidth is never null in these items.
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                columnsSettings.Add(new ColumnSettings { ColumnName = column.Name, ColumnWidth = column.Width, Visible = column.Visible });
            }

            return columnsSettings;
        }

        /* отмечаем чекбоксы, находящихся в CheckedListBox в соответствии с видимостью колонок в DataGridView */
        public static void RecheckCheckedListBox(CheckedListBox checkedListBox, DataGridView dataGridView)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                // Each item must be a ColumnSettings whose ColumnName exists in the grid. Another
                // item type fails the cast, and an unknown name makes the indexer return null, so
                // reading Visible throws NullReferenceException.
                bool isVisibleColumn = dataGridView.Columns[((ColumnSettings)checkedListBox.Items[i]).ColumnName].Visible;
                ((ColumnSettings)checkedListBox.Items[i]).Visible = isVisibleColumn;
                // Both the item's Visible flag and its checkbox are updated, keeping the item
                // objects in step with the grid.
                checkedListBox.SetItemChecked(i, isVisibleColumn);
            }
        }
    }
}
