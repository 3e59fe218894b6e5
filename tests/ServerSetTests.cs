/*
 * Tests of UpdateServerSetDlg and the server set information dialog, run against a stub folder in
 * which each server's set is a serverset.txt file of "Member=type,name" lines. With bGetData true
 * the dialog reads the file into the caller's list. With it false, the dialog writes the list to
 * the file. When bIsPRMServer is true, both directions reject a set that has no type-0 member
 * named after the server. A server with no folder yields E_CANNOT_CONNECT.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welbetor.Prm.Internal.Common;
using Xunit;

namespace Welbetor.Prm.Internal.Tool.Tests
{
    /// <summary>
    /// UpdateServerSetDlg, as its caller in the host and ServerSetInfoDlg use it.
    /// </summary>
    public class ServerSetTests
    {
        /// <summary>
        /// One "Member=type,name" line is written per member into dir/server/serverset.txt, and the
        /// folder is created first so the write can succeed.
        /// </summary>
        static void SaveServerSet(string dir, string server, params string[] members)
        {
            Directory.CreateDirectory(Path.Combine(dir, server));
            File.WriteAllLines(Path.Combine(dir, server, "serverset.txt"), members.Select(member => "Member=" + member));
        }

        /// <summary>
        /// The dialog is run through Ui.Run, must close with OK, and its GetResultValue is handed
        /// back as the status.
        /// </summary>
        static int Update(string server, List<PrmServerSetMember> members, bool bGetData, bool bIsPRMServer)
        {
            int result = 1;
            Ui.Run(() =>
            {
                UpdateServerSetDlg dlg = new UpdateServerSetDlg(server, members, bGetData, bIsPRMServer);
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                result = dlg.GetResultValue();
            });
            return result;
        }

        /// <summary>
        /// Each member becomes "type,name", for example type 0 named PRM2 gives "0,PRM2", so whole
        /// lists can be compared as string arrays.
        /// </summary>
        static string[] Describe(List<PrmServerSetMember> members)
        {
            return members.Select(member => member.ServerType + "," + member.ComputerName).ToArray();
        }

        [Fact]
        public void ReadGetsTheMembersAndValidatesThemForAPrmServer()
        {
            string dir = Ui.NewStubFolder();
            // PRM2's type-0 entry is lower case yet the read below returns S_OK, so the name match
            // ignores case.
            SaveServerSet(dir, "PRM2", "0,prm2", "1,ADV1");
            SaveServerSet(dir, "PRM3", "0,PRM2", "2,HIST1");
            // The stale entry must not survive the read: only the file's two members remain
            // afterwards.
            List<PrmServerSetMember> members = new List<PrmServerSetMember>() { new PrmServerSetMember(2, "OLD") };
            Assert.Equal(PrmResultStatus.S_OK, Update("PRM2", members, true, true));
            Assert.Equal(new[] { "0,prm2", "1,ADV1" }, Describe(members));
            // PRM3's type-0 member is named PRM2, not PRM3, so validation fails, but the list is
            // still filled from the file, as the next check shows.
            Assert.Equal(PrmResultStatus.E_INVALID_SERVER_SET, Update("PRM3", members, true, true));
            Assert.Equal(new[] { "0,PRM2", "2,HIST1" }, Describe(members));
            // Without the PRM server flag, the same mismatched set is accepted.
            Assert.Equal(PrmResultStatus.S_OK, Update("PRM3", members, true, false));
            // PRM9 has no folder, so the read cannot connect and leaves the list empty.
            Assert.Equal(PrmResultStatus.E_CANNOT_CONNECT, Update("PRM9", members, true, true));
            Assert.Empty(members);
        }

        [Fact]
        public void WriteSavesTheCallersListAndValidatesItTheSameWay()
        {
            string dir = Ui.NewStubFolder();
            // Only the folder exists here, so the write itself must create serverset.txt.
            Directory.CreateDirectory(Path.Combine(dir, "PRM2"));
            List<PrmServerSetMember> written = new List<PrmServerSetMember>() { new PrmServerSetMember(0, "PRM2"), new PrmServerSetMember(2, "HIST1") };
            Assert.Equal(PrmResultStatus.S_OK, Update("PRM2", written, false, true));
            List<PrmServerSetMember> read = new List<PrmServerSetMember>();
            Assert.Equal(PrmResultStatus.S_OK, Update("PRM2", read, true, true));
            Assert.Equal(new[] { "0,PRM2", "2,HIST1" }, Describe(read));
            List<PrmServerSetMember> noPrmServer = new List<PrmServerSetMember>() { new PrmServerSetMember(1, "ADV1") };
            // A set lacking any type-0 member is refused for a PRM server but accepted otherwise.
            Assert.Equal(PrmResultStatus.E_INVALID_SERVER_SET, Update("PRM2", noPrmServer, false, true));
            Assert.Equal(PrmResultStatus.S_OK, Update("PRM2", noPrmServer, false, false));
            Assert.Equal(PrmResultStatus.E_CANNOT_CONNECT, Update("PRM9", written, false, true));
        }

        [Fact]
        public void InfoShowsTheSelectedSetAndItsMembersAndAnErrorForAnUnreachableServer()
        {
            string dir = Ui.NewStubFolder();
            // Each LoginServer line pairs a label with a server; Plant C points at PRM9, which has
            // no folder.
            File.WriteAllLines(Path.Combine(dir, "connections.txt"), new[] { "MultiServerMode=Common", "LoginServer=Plant A,PRM2", "LoginServer=Plant B,PRM3", "LoginServer=Plant C,PRM9" });
            SaveServerSet(dir, "PRM2", "0,PRM2");
            SaveServerSet(dir, "PRM3", "0,PRM3", "1,ADV1");
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = new ConnectionCtrl();
                Ui.Host(ctrl);
                ctrl.InitializeControl(false);
                // Selecting the second row, Plant B, makes the info dialog open on that set.
                Ui.Find<ListView>(ctrl, "ConnectionList").Items[1].Selected = true;
                Ui.Find<Button>(ctrl, "bt_Info").PerformClick();
            }, dlg =>
            {
                Assert.Equal("Server Set Information", dlg.Text);
                Assert.Equal("Plant B", Ui.Find<ComboBox>(dlg, "cb_ServerSet").Text);
                Assert.Equal("PRM3", Ui.Find<TextBox>(dlg, "txt_PRMServer").Text);
                ListView members = Ui.Find<ListView>(dlg, "lv_Members");
                // Type codes are shown as names: 0 as PRM Server and 1 as Advanced Diagnostics
                // Server.
                Assert.Equal(new[] { "PRM Server,PRM3", "Advanced Diagnostics Server,ADV1" },
                    members.Items.Cast<ListViewItem>().Select(item => item.Text + "," + item.SubItems[1].Text).ToArray());
                // Choosing Plant C fails the read, empties the member list and raises a message,
                // which Ui.Reply answers with OK and records in shown.
                Ui.Find<ComboBox>(dlg, "cb_ServerSet").SelectedIndex = 2;
                Assert.Empty(members.Items);
                Ui.Click(dlg, "Close");
            }, Ui.Reply(shown, "OK"));
            // The message combines the dialog title with the numeric E_CANNOT_CONNECT code.
            Assert.Equal(new[] { "Server Set Information: Failed to read the server set from the PRM server (code " + PrmResultStatus.E_CANNOT_CONNECT + ")." }, shown);
        }
    }
}
