using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welbetor.Prm.Internal.Common;

namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// Shows a server set, its PRM server and the member servers read from that PRM server.
    /// </summary>
    public partial class ServerSetInfoDlg : Form
    {
        List<PrmClientServerSetConnection> m_ConnectionList = new List<PrmClientServerSetConnection>();
        int m_StartIndex;

        public ServerSetInfoDlg()
        {
            InitializeComponent();
            LoadResource();
        }

        /// <summary>
        /// Sets the connections to show and the one to start at. In single-server mode the one
        /// connection has no set name and is shown under the default server set name.
        /// </summary>
        public void SetConnectionInfo(bool bSingle, List<PrmClientServerSetConnection> connections, int index)
        {
            m_ConnectionList = connections;
            m_StartIndex = index;
            cb_ServerSet.Items.Clear();
            foreach (PrmClientServerSetConnection connection in connections)
            {
                cb_ServerSet.Items.Add(bSingle ? new ServerSetInfo().DefaultServerSetName : connection.ServerSetName);
            }
            cb_ServerSet.Enabled = !bSingle;
        }

        private void ServerSetInfoDlg_Shown(object sender, EventArgs e)
        {
            // Reading starts once the dialog is shown, so the wait window opens over it.
            cb_ServerSet.SelectedIndex = m_StartIndex;
        }

        /// <summary>
        /// Reads the members of the selected set from its PRM server behind the wait window.
        /// </summary>
        private void cb_ServerSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrmClientServerSetConnection connection = m_ConnectionList[cb_ServerSet.SelectedIndex];
            txt_PRMServer.Text = connection.PrmServerName;
            lv_Members.Items.Clear();
            List<PrmServerSetMember> members = new List<PrmServerSetMember>();
            UpdateServerSetDlg dlg = new UpdateServerSetDlg(connection.PrmServerName, members, true, true);
            dlg.ShowDialog(this);
            if (dlg.GetResultValue() != PrmResultStatus.S_OK)
            {
                MessageBox.Show(this, String.Format(ResourceHelper.GetString("ErrorGetServerSet"), dlg.GetResultValue()), ResourceHelper.GetString("ServerSetInfo"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (PrmServerSetMember member in members)
            {
                ListViewItem item = lv_Members.Items.Add(ResourceHelper.GetString("ServerType" + (PrmServerType)member.ServerType));
                item.SubItems.Add(member.ComputerName);
            }
        }

        void LoadResource()
        {
            lbl_ServerSet.Text = ResourceHelper.GetString("ServerSet");
            lbl_PRMServer.Text = ResourceHelper.GetString("PRMServer");
            col_ServerType.Text = ResourceHelper.GetString("ServerType");
            col_ComputerName.Text = ResourceHelper.GetString("ComputerName");
            bt_Close.Text = ResourceHelper.GetString("Close");
            Text = ResourceHelper.GetString("ServerSetInfo");
        }
    }
}
