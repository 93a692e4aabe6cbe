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

        public cIni(string fileName)
        {
            this.fileName = fileName;
        }

        public string ReadValue(string section, string key, string defaultValue = "")
        {
            if (!File.Exists(fileName)) return defaultValue;
            var sectionData = Read().Sections.GetSectionData(section);
            var keyData = sectionData == null ? null : sectionData.Keys.GetKeyData(key);
            return keyData == null ? defaultValue : keyData.Value.Trim();
        }

        public void WriteValue(string section, string key, string value)
        {
            var data = File.Exists(fileName) ? Read() : new IniDataCaseInsensitive();
            data[section][key] = value;
            Parser().WriteFile(fileName, data, Encoding.Default);
        }

        private IniData Read()
        {
            return Parser().ReadFile(fileName, Encoding.Default);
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
