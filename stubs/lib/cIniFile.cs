// Replacement for the maker's solbeRo.cIniFile (not served by any registry), handing on to the
// ini-parser-netstandard package. Each call reads or rewrites the INI file at the given path.
// The fourth argument of the Read methods says whether a key that is missing from the file is
// written there with its default: the program passes true for the ordinary settings and false
// for the hidden debug switches, which only appear once they are saved.
using IniParser;
using IniParser.Model;

namespace solbeRo
{
	public class cIniFile
	{
		private readonly string path;
		private readonly FileIniDataParser parser = new FileIniDataParser();

		public cIniFile(string path)
		{
			this.path = path;
		}

		public string ReadString(string section, string key, string defaultValue, bool writeIfMissing)
		{
			string value = Load()[section]?[key];
			if (value != null)
				return value;
			if (writeIfMissing)
				WriteString(section, key, defaultValue);
			return defaultValue;
		}

		public int ReadInt(string section, string key, int defaultValue, bool writeIfMissing)
		{
			return int.TryParse(ReadString(section, key, defaultValue.ToString(), writeIfMissing), out int value) ? value : defaultValue;
		}

		public bool ReadBool(string section, string key, bool defaultValue, bool writeIfMissing)
		{
			return bool.TryParse(ReadString(section, key, defaultValue.ToString(), writeIfMissing), out bool value) ? value : defaultValue;
		}

		public void WriteString(string section, string key, string value)
		{
			IniData data = Load();
			data.Sections.AddSection(section);
			data[section][key] = value;
			parser.WriteFile(path, data);
		}

		public void WriteInt(string section, string key, int value)
		{
			WriteString(section, key, value.ToString());
		}

		public void WriteBool(string section, string key, bool value)
		{
			WriteString(section, key, value.ToString());
		}

		private IniData Load()
		{
			return System.IO.File.Exists(path) ? parser.ReadFile(path) : new IniData();
		}
	}
}
