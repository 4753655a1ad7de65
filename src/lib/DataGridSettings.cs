/*
 * Pairs a grid's name with its list of column settings.
 */
using System.Collections.Generic;

namespace MDLocationDictionary
{
    internal class DataGridSettings
    {
        public string DataGridName { get; set; }
        public List<ColumnSettings> Columns { get; set; }
    }
}
