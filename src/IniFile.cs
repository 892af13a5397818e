using System.IO;

namespace QuaraRia
{
    /// <summary>
    /// An INI file of [section] headers and KEY=value lines, read as the forms' READ_VALUE do.
    /// </summary>
    public class IniFile
    {
        string sPath;

        public IniFile(string path)
        {
            sPath = path;
        }

        /// <summary>
        /// The value after the first '=' of the KEY line in [section], or "-1" when it is absent.
        /// </summary>
        public string Read(string section, string key)
        {
            string currentSection = "";
            foreach (string line in File.ReadAllLines(sPath))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                    currentSection = line;
                else if (currentSection == "[" + section + "]")
                {
                    string[] split = line.Split(new char[] { '=' }, 2);
                    if (split[0] == key)
                        return split.Length < 2 ? "-1" : split[1];
                }
            }
            return "-1";
        }
    }
}
