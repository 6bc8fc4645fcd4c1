using System;
using System.Collections.Generic;
using System.IO;

namespace Localization
{
    /// <summary>
    /// The program's texts by key, read from Language.txt ("key=text" lines) beside the program.
    /// A key the file lacks gives back the key itself.
    /// </summary>
    public class LanguageManager
    {
        public static LanguageManager Instance { get; } = new LanguageManager();

        readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        LanguageManager()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt");
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    texts[line.Substring(0, split).Trim()] = line.Substring(split + 1);
                }
            }
        }

        public string getLocaltionStr(string key)
        {
            return texts.TryGetValue(key, out string text) ? text : key;
        }
    }
}
