// Stand-in for the PRM server's maintenance mark API (Welbetor.IA.Prm.MaintenanceMark) and the
// CENTUM station behind it: plain text files in the server's folder of StubDataFolder.
// maintenancemark.txt holds the settings; centum.txt the station's ComputerName, its
// MessageNumbers (comma separated) and one "Account=user,password" line per accepted account.
using System;
using System.Collections.Generic;
using System.IO;
using Welbetor.Prm.Internal.Common;

namespace Welbetor.IA.Prm.MaintenanceMark
{
    public class MaintenanceMarkSettingsInfo
    {
        private string m_UserName = "";
        private string m_Password = "";

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        public int SyncWithCentum { get; set; }
    }

    public class MaintenanceMarkManager
    {
        private const string SyncKey = "SyncWithCentum";
        private const string UserNameKey = "UserName";
        private const string PasswordKey = "Password";

        private string m_SettingsPath;
        private List<KeyValuePair<string, string>> m_Centum;

        internal MaintenanceMarkManager(string serverFolder)
        {
            m_SettingsPath = Path.Combine(serverFolder, "maintenancemark.txt");
            m_Centum = StubDataFolder.ReadPairs(Path.Combine(serverFolder, "centum.txt"));
        }

        /// <summary>
        /// The saved settings, or "", "" and 0 when none are saved; throws when they can't be read.
        /// </summary>
        public MaintenanceMarkSettingsInfo GetMaintenanceMarkSettings()
        {
            List<KeyValuePair<string, string>> pairs = StubDataFolder.ReadPairs(m_SettingsPath);
            MaintenanceMarkSettingsInfo info = new MaintenanceMarkSettingsInfo();
            string sync = StubDataFolder.GetValue(pairs, SyncKey);
            info.SyncWithCentum = sync.Length == 0 ? 0 : int.Parse(sync);
            info.UserName = StubDataFolder.GetValue(pairs, UserNameKey);
            info.Password = StubDataFolder.GetValue(pairs, PasswordKey);
            return info;
        }

        public string GetCentumComputerName()
        {
            return StubDataFolder.GetValue(m_Centum, "ComputerName").Trim();
        }

        public IList<int> GetMessageNumbers()
        {
            List<int> numbers = new List<int>();
            foreach (string number in StubDataFolder.GetValue(m_Centum, "MessageNumbers").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                numbers.Add(int.Parse(number));
            }
            return numbers;
        }

        /// <summary>
        /// Saves the settings; false when they can't be written.
        /// </summary>
        public bool SetMaintenanceMarkSettings(MaintenanceMarkSettingsInfo info)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            pairs.Add(new KeyValuePair<string, string>(SyncKey, info.SyncWithCentum.ToString()));
            pairs.Add(new KeyValuePair<string, string>(UserNameKey, info.UserName));
            pairs.Add(new KeyValuePair<string, string>(PasswordKey, info.Password));
            try
            {
                StubDataFolder.WritePairs(m_SettingsPath, pairs);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The CENTUM station: true when centumName is its computer name and it accepts the
        /// account (user name without case, password exact).
        /// </summary>
        public bool TestCentumConnection(string userName, string password, string centumName)
        {
            string station = GetCentumComputerName();
            if (station.Length == 0 || !string.Equals(centumName, station, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            foreach (KeyValuePair<string, string> pair in m_Centum)
            {
                string[] account = pair.Value.Split(new char[] { ',' }, 2);
                if (pair.Key == "Account" && account.Length == 2
                    && string.Equals(account[0], userName, StringComparison.OrdinalIgnoreCase) && account[1] == password)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
