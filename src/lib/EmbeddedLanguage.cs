/*
 * One language column: display name, native name, ISO 639-2 and 639-1 codes, and a tag.
 */
namespace MDLocationDictionary
{
    internal class EmbeddedLanguage
    {
        public int? Id { get; set; }
        public string LanguageName { get; set; }
        public string NativeName { get; set; }
        public string ISO639_2Code { get; set; }
        public string ISO639_1Code { get; set; }
        public string Tag { get; set; }
    }
}
