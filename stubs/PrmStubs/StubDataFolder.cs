// Stand-in data store shared by every stand-in in stubs/: the folder that stands for the client's
// saved settings, the PRM servers and the CENTUM station behind them (see README).
using System;
using System.Collections.Generic;
using System.IO;

namespace Welbetor.Prm.Internal.Common
{
    /// <summary>
    /// The folder in PRM_STUB_DIR, else PRMSetupStub under the user's local application data. It
    /// holds the client's connections file and one folder per PRM server.
    /// </summary>
    internal static class StubDataFolder
    {
        public static string Root
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("PRM_STUB_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PRMSetupStub");
                }
                return dir;
            }
        }

        /// <summary>
        /// The folder of a reachable server, its name compared without case; null when the server
        /// is not reachable. This machine is always reachable; its folder is made on first write.
        /// </summary>
        public static string FindServer(string serverName)
        {
            if (Directory.Exists(Root))
            {
                foreach (string dir in Directory.GetDirectories(Root))
                {
                    if (string.Equals(Path.GetFileName(dir), serverName, StringComparison.OrdinalIgnoreCase))
                    {
                        return dir;
                    }
                }
            }
            if (string.Equals(serverName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                return Path.Combine(Root, Environment.MachineName);
            }
            return null;
        }

        /// <summary>
        /// The "key=value" lines of a file, in order; empty when the file does not exist.
        /// </summary>
        public static List<KeyValuePair<string, string>> ReadPairs(string path)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    int split = line.IndexOf('=');
                    if (split < 0)
                    {
                        throw new InvalidDataException("No '=' in the line \"" + line + "\" of " + path);
                    }
                    pairs.Add(new KeyValuePair<string, string>(line.Substring(0, split).Trim(), line.Substring(split + 1)));
                }
            }
            return pairs;
        }

        public static void WritePairs(string path, List<KeyValuePair<string, string>> pairs)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// The value of the first line with that key, or "" when there is none.
        /// </summary>
        public static string GetValue(List<KeyValuePair<string, string>> pairs, string key)
        {
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                if (pair.Key == key)
                {
                    return pair.Value;
                }
            }
            return "";
        }
    }
}
