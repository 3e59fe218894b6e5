// Stand-in for the host product's common library (Welbetor.Prm.Internal.Common.ServerSetInfo):
// keeps the client's connections and each PRM server's server set in the plain text files of
// StubDataFolder instead of the product's settings store and servers.
using System;
using System.Collections.Generic;
using System.IO;

namespace Welbetor.Prm.Internal.Common
{
    /// <summary>
    /// Keeps connection settings and server-set members as key=value text lines. Connection entries
    /// live in a connections file under StubDataFolder.Root, and members live in a serverset file
    /// in the folder that StubDataFolder.FindServer returns for a PRM server.
    /// SaveConnectionSettings rewrites the whole connections file: it drops every line of one key
    /// and appends the new values at the end. So the order in which the mode and the list are saved
    /// decides the file's line order. Failures come back as result codes, not exceptions.
    /// </summary>
    public class ServerSetInfo
    {
        private const string ConnectionsFile = "connections.txt";
        private const string ServerSetFile = "serverset.txt";
        private const string ModeKey = "MultiServerMode";
        private const string MemberKey = "Member";

        /// <summary>
        /// The server set name reserved for the single server.
        /// </summary>
        public string DefaultServerSetName
        {
            get { return "Default"; }
        }

        /// <summary>
        /// The saved connections of a type, in saved order; each line is "Type=set name,server".
        /// </summary>
        public int GetPrmServerSetConnectionList(PrmServerSetConnectionType type, ref List<PrmClientServerSetConnection> list)
        {
            try
            {
                foreach (KeyValuePair<string, string> pair in StubDataFolder.ReadPairs(ConnectionsPath))
                {
                    if (pair.Key == type.ToString())
                    {
                        int split = pair.Value.LastIndexOf(',');
                        if (split < 0)
                        {
                            throw new InvalidDataException("No ',' in the connection \"" + pair.Value + "\"");
                        }
                        PrmClientServerSetConnection connection = new PrmClientServerSetConnection();
                        connection.ServerSetName = pair.Value.Substring(0, split);
                        connection.PrmServerName = pair.Value.Substring(split + 1);
                        list.Add(connection);
                    }
                }
            }
            catch (Exception)
            {
                return (int)LoginErrorCodeID.LOGIN_ERROR_NO_APPSETTINGS;
            }
            return (int)ServerSetPrmErrorDefine.SERVERSET_ERROR_NONE;
        }

        public int SetPrmServerSetConnectionList(PrmServerSetConnectionType type, List<PrmClientServerSetConnection> list)
        {
            List<string> values = new List<string>();
            foreach (PrmClientServerSetConnection connection in list)
            {
                values.Add(connection.ServerSetName + "," + connection.PrmServerName);
            }
            return SaveConnectionSettings(type.ToString(), values);
        }

        /// <summary>
        /// Saves Individual (single server) or Common (multiple servers).
        /// </summary>
        public int SetMultiServerMode(PrmServerSetConnectionType mode)
        {
            return SaveConnectionSettings(ModeKey, new List<string>() { mode.ToString() });
        }

        public bool IsMultiServerMode()
        {
            try
            {
                return StubDataFolder.GetValue(StubDataFolder.ReadPairs(ConnectionsPath), ModeKey) == PrmServerSetConnectionType.Common.ToString();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the members saved on a PRM server; each line is "Member=kind,computer name".
        /// </summary>
        public int GetPrmServerSet(string prmServer, ref List<PrmServerSetMember> members)
        {
            string folder = StubDataFolder.FindServer(prmServer);
            if (folder == null)
            {
                return PrmResultStatus.E_CANNOT_CONNECT;
            }
            try
            {
                foreach (KeyValuePair<string, string> pair in StubDataFolder.ReadPairs(Path.Combine(folder, ServerSetFile)))
                {
                    if (pair.Key == MemberKey)
                    {
                        string[] fields = pair.Value.Split(new char[] { ',' }, 2);
                        members.Add(new PrmServerSetMember(int.Parse(fields[0]), fields[1]));
                    }
                }
            }
            catch (Exception)
            {
                return PrmResultStatus.E_ACCESS_FAILED;
            }
            return PrmResultStatus.S_OK;
        }

        public int SetPrmServerSet(string prmServer, List<PrmServerSetMember> members)
        {
            string folder = StubDataFolder.FindServer(prmServer);
            if (folder == null)
            {
                return PrmResultStatus.E_CANNOT_CONNECT;
            }
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (PrmServerSetMember member in members)
            {
                pairs.Add(new KeyValuePair<string, string>(MemberKey, member.ServerType + "," + member.ComputerName));
            }
            try
            {
                StubDataFolder.WritePairs(Path.Combine(folder, ServerSetFile), pairs);
            }
            catch (Exception)
            {
                return PrmResultStatus.E_ACCESS_FAILED;
            }
            return PrmResultStatus.S_OK;
        }

        /// <summary>
        /// S_OK when the list names prmServer as its PRM server member (kind 0).
        /// </summary>
        public int ValidateServerSetMember(string prmServer, List<PrmServerSetMember> members)
        {
            foreach (PrmServerSetMember member in members)
            {
                if (member.ServerType == 0 && string.Equals(member.ComputerName, prmServer, StringComparison.OrdinalIgnoreCase))
                {
                    return PrmResultStatus.S_OK;
                }
            }
            return PrmResultStatus.E_INVALID_SERVER_SET;
        }

        private static string ConnectionsPath
        {
            get { return Path.Combine(StubDataFolder.Root, ConnectionsFile); }
        }

        /// <summary>
        /// Replaces the lines of one key in the connections file and keeps the others.
        /// </summary>
        private static int SaveConnectionSettings(string key, List<string> values)
        {
            try
            {
                List<KeyValuePair<string, string>> pairs = StubDataFolder.ReadPairs(ConnectionsPath);
                pairs.RemoveAll(pair => pair.Key == key);
                foreach (string value in values)
                {
                    pairs.Add(new KeyValuePair<string, string>(key, value));
                }
                StubDataFolder.WritePairs(ConnectionsPath, pairs);
            }
            catch (Exception)
            {
                return (int)LoginErrorCodeID.LOGIN_ERROR_NO_APPSETTINGS;
            }
            return (int)ServerSetPrmErrorDefine.SERVERSET_ERROR_NONE;
        }
    }
}
