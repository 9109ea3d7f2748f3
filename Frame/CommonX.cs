using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Frame
{
    /// <summary>
    /// The user's own settings (window sizes, last choices), kept as "group\section\key=value"
    /// lines in a file of the user's application-data folder.
    /// </summary>
    public static class CommonX
    {
        public static string FileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Common"), "CommonX.txt");

        private static Dictionary<string, string> Read()
        {
            var d = new Dictionary<string, string>();
            if (!File.Exists(FileName)) return d;
            foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0) d[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return d;
        }

        public static string LoadReg(string group, string section, string key, string defaultValue)
        {
            string v;
            try
            {
                return Read().TryGetValue(group + "\\" + section + "\\" + key, out v) ? v : defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static int LoadReg(string group, string section, string key, int defaultValue)
        {
            int i;
            return int.TryParse(LoadReg(group, section, key, (string)null), out i) ? i : defaultValue;
        }

        public static bool SaveReg(string group, string section, string key, string value)
        {
            try
            {
                Dictionary<string, string> d = Read();
                d[group + "\\" + section + "\\" + key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                File.WriteAllLines(FileName, d.Select(p => p.Key + "=" + p.Value), Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SaveReg(string group, string section, string key, int value)
        {
            return SaveReg(group, section, key, value.ToString());
        }
    }
}
