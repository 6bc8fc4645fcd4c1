/*
 * Reads and writes key values in Config.ini. Each call rereads the whole file, and a write
 * rewrites it. One lock serialises these read-modify-write steps within the process. Keys are
 * matched only inside their section, after trimming, with case counting.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentCore.Util
{
    /// <summary>
    /// The program's settings in Config.ini beside the program: "[Section]" lines, then "Key=Value".
    /// </summary>
    public static class OperateIniFile
    {
        static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini");
        /// <summary>
        /// The lock covers only this process, not other programs editing the file.
        /// </summary>
        static readonly object fileLock = new object();

        /// <summary>
        /// The value of key in section, or "" when either is missing.
        /// </summary>
        public static string ReadInIPara(string section, string key)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int at = Find(lines, section, key);
                // The value is everything after the first '=', trimmed, so "port = 9000" gives
                // "9000".
                return at < 0 ? "" : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
            }
        }

        public static void WriteIniPara(string section, string key, string value)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int at = Find(lines, section, key);
                if (at >= 0)
                {
                    // The line is rewritten as key=value, so any spacing it had around '=' is
                    // lost.
                    lines[at] = key + "=" + value;
                }
                else
                {
                    // A missing section is added as a new header at the end of the file.
                    int head = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                    if (head < 0)
                    {
                        lines.Add("[" + section + "]");
                        head = lines.Count - 1;
                    }
                    // The new key goes after the section's last line, just before the next header.
                    // For "[A]", "x=1", "[B]", adding y to A places it after "x=1".
                    int end = head + 1;
                    while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                    {
                        end++;
                    }
                    lines.Insert(end, key + "=" + value);
                }
                File.WriteAllLines(path, lines);
            }
        }

        static List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// The line of key within section, or -1.
        /// </summary>
        static int Find(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // Each header resets the match, so a key above all headers is never found.
                    inSection = line == "[" + section + "]";
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
