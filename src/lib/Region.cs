/*
 * A region's display name paired with a nullable numeric id.
 */
namespace MDLocationDictionary
{
    internal class Region
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
