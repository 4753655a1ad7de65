/*
 * Name, nullable width and visibility of one grid column.
 */
namespace MDLocationDictionary
{
    internal class ColumnSettings
    {
        public string ColumnName { get; set; }
        public int? ColumnWidth { get; set; }
        public bool Visible { get; set; }
    }
}
