// Stand-in for the host product's common library (Welbetor.Prm.Internal.Common): the types that
// the server set code passes around, with the members that PRMSetupControl uses.
namespace Welbetor.Prm.Internal
{
    /// <summary>
    /// Why the client's saved connection settings could not be read or written.
    /// </summary>
    public enum LoginErrorCodeID
    {
        LOGIN_ERROR_LOGIN_ERROR = 1,
        LOGIN_ERROR_CANNOT_CONNECT = 2,
        LOGIN_ERROR_INVALID_DATABASE = 3,
        LOGIN_ERROR_NO_USER_INFO = 4,
        LOGIN_ERROR_ALREADY_CONNECTED = 5,
        LOGIN_ERROR_INVALID_PARAM = 6,
        LOGIN_ERROR_NO_APPSETTINGS = 7,
    }

    /// <summary>
    /// Result codes of the server set calls on a PRM server.
    /// </summary>
    public static class PrmResultStatus
    {
        public const int S_OK = 0;
        /// <summary>The PRM server is not reachable.</summary>
        public const int E_CANNOT_CONNECT = -1;
        /// <summary>The server set could not be read or written on the PRM server.</summary>
        public const int E_ACCESS_FAILED = -2;
        /// <summary>The server set does not name the PRM server as its PRM server member.</summary>
        public const int E_INVALID_SERVER_SET = -3;
    }
}

namespace Welbetor.Prm.Internal.Common
{
    public enum PrmServerSetConnectionType
    {
        LoginServer,
        Individual,
        Common,
    }

    public enum ServerSetPrmErrorDefine
    {
        SERVERSET_ERROR_NONE = 0,
    }

    /// <summary>
    /// One saved connection: a server set name ("" for the single server) and its PRM server.
    /// </summary>
    public class PrmClientServerSetConnection
    {
        private string m_ServerSetName = "";
        private string m_PrmServerName = "";

        public string ServerSetName
        {
            get { return m_ServerSetName; }
            set { m_ServerSetName = value; }
        }

        public string PrmServerName
        {
            get { return m_PrmServerName; }
            set { m_PrmServerName = value; }
        }
    }

    /// <summary>
    /// One member server of a server set: its kind (the values of PrmServerType: 0 PRM server,
    /// 1 Advanced Diagnostics, 2 Device Diagnostics History) and its computer name.
    /// </summary>
    public class PrmServerSetMember
    {
        public PrmServerSetMember(int serverType, string computerName)
        {
            ServerType = serverType;
            ComputerName = computerName;
        }

        public int ServerType { get; set; }

        public string ComputerName { get; set; }
    }
}
