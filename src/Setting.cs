/*
 * Keeps settings as strings in memory: the constructor loads the file's "key=value" lines if the
 * file exists, Set changes only memory, and Save rewrites the whole file from the dictionary.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Spooler
{
    /// <summary>
    /// The settings file: one "key=value" line per setting, read when created and written by Save.
    /// </summary>
    public class Setting
    {
        private readonly string path;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public Setting(string path)
        {
            this.path = path;
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                // The line is split at the first '=', so "a=b=c" stores "b=c" under "a". A line
                // with no '=', or one that starts with it, is skipped, and a repeated key keeps
                // its last value.
                if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1);
            }
        }

        public string Get(string key, string defaultValue)
        {
            return values.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public void Set(string key, string value)
        {
            values[key] = value;
        }

        public void Save()
        {
            File.WriteAllLines(path, values.Select(v => v.Key + "=" + v.Value));
        }
    }
}
