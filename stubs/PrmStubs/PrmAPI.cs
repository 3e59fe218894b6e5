// Stand-in for the PRM server's client API (Welbetor.IA.Prm.Common): a session on a PRM server is
// a folder of StubDataFolder; the server is reachable when that folder exists (this machine always).
using System;
using Welbetor.Prm.Internal.Common;
using Welbetor.IA.Prm.MaintenanceMark;

namespace Welbetor.IA.Prm.Common
{
    public static class PrmAPI
    {
        public static PrmSession CreatePrmSession(string serverName)
        {
            return new PrmSession(serverName);
        }
    }

    public class PrmSession
    {
        private string m_ServerName;
        private string m_ServerFolder;

        internal PrmSession(string serverName)
        {
            m_ServerName = serverName;
        }

        /// <summary>
        /// Throws when the server is not reachable.
        /// </summary>
        public void Connect()
        {
            m_ServerFolder = StubDataFolder.FindServer(m_ServerName);
            if (m_ServerFolder == null)
            {
                throw new InvalidOperationException("The PRM server " + m_ServerName + " is not reachable.");
            }
        }

        /// <summary>
        /// May be called when not connected, and more than once.
        /// </summary>
        public void Disconnect()
        {
            m_ServerFolder = null;
        }

        public MaintenanceMarkManager GetMaintenanceMarkManager()
        {
            if (m_ServerFolder == null)
            {
                throw new InvalidOperationException("Not connected to the PRM server " + m_ServerName + ".");
            }
            return new MaintenanceMarkManager(m_ServerFolder);
        }
    }
}
