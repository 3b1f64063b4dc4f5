/*
 * Reads the whole INI file once at construction and serves reads from that copy. Each write
 * updates the copy and rewrites the entire file, creating its folder first. Changes other code
 * makes to the file after loading are not seen.
 */
using System.IO;
using IniParser;
using IniParser.Model;

namespace Pribemex.PowerBuilder.WinFormTools.Common.Helper
{
    /// <summary>
    /// The IDE's settings file, kept in the user's configuration folder. A missing file or key
    /// leaves the caller's value as it is.
    /// </summary>
    public class IniFileHelper
    {
        private static IniFileHelper _pbIniHelper;
        private readonly FileIniDataParser _parser = new FileIniDataParser();
        private readonly string _fileName;
        private readonly IniData _data;

        public IniFileHelper(string fileName)
        {
            _fileName = fileName;
            _data = File.Exists(fileName) ? _parser.ReadFile(fileName) : new IniData();
        }

        public static IniFileHelper GetPBIniHelper()
        {
            // Created on first call and reused after that: pb.ini under the roaming
            // application-data folder.
            return _pbIniHelper ??= new IniFileHelper(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Pribemex", "pb.ini"));
        }

        public void ReadStringValue(string section, string key, ref string value)
        {
            var text = _data[section][key];
            if (text != null)
            {
                value = text;
            }
        }

        public void WriteStingValue(string section, string key, string value)
        {
            _data[section][key] = value;
            // Creating the folder lets the first write work even when the file has never existed.
            Directory.CreateDirectory(Path.GetDirectoryName(_fileName));
            _parser.WriteFile(_fileName, _data);
        }
    }
}
