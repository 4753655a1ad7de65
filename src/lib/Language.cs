/*
 * Holds a language's name, ISO 639-2 code and a file path.
 */
namespace MDLocationDictionary
{
    internal class Language
    {
        public string Name { get; set; }
        public string ISO639_2Code { get; set; }
        public string LngFilePath { get; set; }
    }
}
