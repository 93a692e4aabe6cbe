// Stand-in for the outside INIClass library (Windows profile-file calls): only the members the
// program calls, handing the work on to the NuGet package ini-parser-netstandard. It reads as the
// Windows calls do: names match whatever their case, the first of repeated keys wins, lines that
// are not "key=value" are skipped, and a missing file, section or key gives the default.
namespace INIClass
{
    using System.IO;
    using System.Text;
    using IniParser;
    using IniParser.Model;

    public class cIni
    {
        private readonly string fileName;

        // The file is parsed once: a caller reads many keys of one file through one instance.
        private readonly IniData data;

        public cIni(string fileName)
        {
            this.fileName = fileName;
            data = File.Exists(fileName) ? Parser().ReadFile(fileName, Encoding.Default) : new IniDataCaseInsensitive();
        }

        public string ReadValue(string section, string key, string defaultValue = "")
        {
            var sectionData = data.Sections.GetSectionData(section);
            var keyData = sectionData == null ? null : sectionData.Keys.GetKeyData(key);
            return keyData == null ? defaultValue : keyData.Value.Trim();
        }

        public void WriteValue(string section, string key, string value)
        {
            data[section][key] = value;
            Parser().WriteFile(fileName, data, Encoding.Default);
        }

        private static FileIniDataParser Parser()
        {
            var parser = new FileIniDataParser();
            parser.Parser.Configuration.CaseInsensitive = true;
            parser.Parser.Configuration.SkipInvalidLines = true;
            parser.Parser.Configuration.AllowDuplicateKeys = true;
            return parser;
        }
    }
}
