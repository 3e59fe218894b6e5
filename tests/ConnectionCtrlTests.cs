/*
 * Drives ConnectionCtrl through its buttons, keys, radio buttons and Deactivate, with the settings
 * held in a connections.txt of key=value lines. It checks the list rows, which controls are
 * enabled or visible, the messages shown and the lines written back. A LoginServer value splits at
 * its last comma. An empty set name before the comma marks the single PRM server, and the named
 * entries fill the server set list in file order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Welbetor.Prm.Internal.Tool.Tests
{
    public class ConnectionCtrlTests
    {
        /// <summary>
        /// Mode Common, one single-server line and three server sets. "Plant A,PRM2" splits into
        /// set "Plant A" and server "PRM2", while ",PRM1" gives an empty set name and so goes to
        /// the single-server box.
        /// </summary>
        static readonly string[] Saved = { "MultiServerMode=Common", "LoginServer=,PRM1", "LoginServer=Plant A,PRM2", "LoginServer=Plant B,PRM3", "LoginServer=Plant C,PRM4" };

        /// <summary>
        /// Writes the lines, one per line, as connections.txt in the folder Ui.NewStubFolder gives,
        /// and returns that folder so a test can read the saved file afterwards.
        /// </summary>
        static string SaveConnections(params string[] lines)
        {
            string dir = Ui.NewStubFolder();
            File.WriteAllLines(Path.Combine(dir, "connections.txt"), lines);
            return dir;
        }

        /// <summary>
        /// Every test here sets the product type before InitializeControl. With bTrialMode true the
        /// saved settings are expected not to be loaded (see TrialModeLeavesTheControlsAsDesigned).
        /// </summary>
        static ConnectionCtrl Load(PrmProductType productType = PrmProductType.PrmClient, bool bTrialMode = false)
        {
            ConnectionCtrl ctrl = new ConnectionCtrl();
            Ui.Host(ctrl);
            ctrl.SetProductType(productType);
            ctrl.InitializeControl(bTrialMode);
            return ctrl;
        }

        /// <summary>
        /// Gives each list row as "set,server", the same shape as a LoginServer value, so the
        /// expected arrays read like file values.
        /// </summary>
        static string[] Names(ConnectionCtrl ctrl)
        {
            List<string> names = new List<string>();
            foreach (ListViewItem item in Ui.Find<ListView>(ctrl, "ConnectionList").Items)
                names.Add(item.Text + "," + item.SubItems[1].Text);
            return names.ToArray();
        }

        static void Click(ConnectionCtrl ctrl, string button)
        {
            Ui.Find<Button>(ctrl, button).PerformClick();
        }

        [Fact]
        public void LoadFillsTheSavedSingleAndMultipleServerSettings()
        {
            SaveConnections(Saved);
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // Only the empty-named entry fills the single-server box; the three named entries
                // fill the list, and Common checks rd_Multi and disables the single-server panel.
                Assert.Equal("PRM1", Ui.Find<TextBox>(ctrl, "txt_PRMServer").Text);
                Assert.True(Ui.Find<RadioButton>(ctrl, "rd_Multi").Checked);
                Assert.False(Ui.Find<Panel>(ctrl, "SinglePanel").Enabled);
                Assert.Equal(new[] { "Plant A,PRM2", "Plant B,PRM3", "Plant C,PRM4" }, Names(ctrl));
                // Apply starts disabled because loading counts as no change.
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
                Assert.Equal("Use Multiple Servers", Ui.Find<RadioButton>(ctrl, "rd_Multi").Text);
            });
            // Individual selects single-server mode: the multiple-server panel is disabled while
            // Info is enabled.
            SaveConnections("MultiServerMode=Individual", "LoginServer=,PRM1", "LoginServer=Plant A,PRM2");
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                Assert.True(Ui.Find<RadioButton>(ctrl, "rd_Single").Checked);
                Assert.False(Ui.Find<Panel>(ctrl, "MultiPanel").Enabled);
                Assert.True(Ui.Find<Button>(ctrl, "bt_Info").Enabled);
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            });
        }

        [Fact]
        public void ProductTypeHidesTheModeButtonsListAndInfo()
        {
            SaveConnections(Saved);
            Ui.Run(() =>
            {
                // PrmForCENTUM hides both mode buttons, the multiple-server panel and Info.
                // PrmForFieldMate keeps the panel but hides Info. The default PrmClient shows
                // Info.
                ConnectionCtrl centum = Load(PrmProductType.PrmForCENTUM);
                Assert.False(Ui.Find<RadioButton>(centum, "rd_Single").Visible);
                Assert.False(Ui.Find<RadioButton>(centum, "rd_Multi").Visible);
                Assert.False(Ui.Find<Panel>(centum, "MultiPanel").Visible);
                Assert.False(Ui.Find<Button>(centum, "bt_Info").Visible);
                ConnectionCtrl fieldMate = Load(PrmProductType.PrmForFieldMate);
                Assert.True(Ui.Find<Panel>(fieldMate, "MultiPanel").Visible);
                Assert.False(Ui.Find<Button>(fieldMate, "bt_Info").Visible);
                Assert.True(Ui.Find<Button>(Load(), "bt_Info").Visible);
            });
        }

        [Fact]
        public void TrialModeLeavesTheControlsAsDesigned()
        {
            SaveConnections(Saved);
            Ui.Run(() =>
            {
                // Trial mode with the CENTUM product type: nothing from the saved file reaches the
                // control and Info stays visible, so every control keeps its designed state.
                ConnectionCtrl ctrl = Load(PrmProductType.PrmForCENTUM, true);
                Assert.Equal("", Ui.Find<TextBox>(ctrl, "txt_PRMServer").Text);
                Assert.Empty(Names(ctrl));
                Assert.True(Ui.Find<RadioButton>(ctrl, "rd_Single").Checked);
                Assert.True(Ui.Find<Button>(ctrl, "bt_Info").Visible);
            });
        }

        [Fact]
        public void ReadFailureThrowsTheLocalizedMessage()
        {
            // The single line "damaged" is not a key=value pair and loading is expected to throw.
            // The message is the load text, a newline, then the LOGIN_ERROR_NO_APPSETTINGS text,
            // which is what the stub's read returns on any failure.
            SaveConnections("damaged");
            Ui.Run(() =>
            {
                Exception ex = Assert.Throws<Exception>(() => Load());
                Assert.Equal("Failed to load the connection settings." + Environment.NewLine + "The application settings were not found or cannot be read.", ex.Message);
            });
        }

        [Fact]
        public void SwitchingModeEnablesOnePanelAndInfoFollows()
        {
            SaveConnections("LoginServer=,PRM1");
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // Checking rd_Multi then rd_Single shows the two panels switching together, Info
                // following the single-server panel, and a mode change enabling Apply.
                Ui.Find<RadioButton>(ctrl, "rd_Multi").Checked = true;
                Assert.False(Ui.Find<Panel>(ctrl, "SinglePanel").Enabled);
                Assert.True(Ui.Find<Panel>(ctrl, "MultiPanel").Enabled);
                Assert.False(Ui.Find<Button>(ctrl, "bt_Info").Enabled);
                Assert.True(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
                Ui.Find<RadioButton>(ctrl, "rd_Single").Checked = true;
                Assert.True(Ui.Find<Panel>(ctrl, "SinglePanel").Enabled);
                Assert.False(Ui.Find<Panel>(ctrl, "MultiPanel").Enabled);
                Assert.True(Ui.Find<Button>(ctrl, "bt_Info").Enabled);
            });
        }

        [Fact]
        public void AddPutsTheNewSetInTheListAndApplySavesIt()
        {
            string dir = SaveConnections(Saved);
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // The new set is added after the three loaded sets, at index 3, and after Apply it
                // appears in the file as a LoginServer line.
                Click(ctrl, "bt_Add");
                Assert.Equal("Plant D,PRM5", Names(ctrl)[3]);
                Click(ctrl, "bt_Apply");
            }, dlg =>
            {
                Ui.Find<TextBox>(dlg, "txt_ServerSet").Text = "Plant D";
                Ui.Find<TextBox>(dlg, "txt_PRMServer").Text = "PRM5";
                Ui.Click(dlg, "OK");
            });
            Assert.Contains("LoginServer=Plant D,PRM5", File.ReadAllLines(Path.Combine(dir, "connections.txt")));
        }

        [Fact]
        public void EditChangesTheSelectedSet()
        {
            SaveConnections(Saved);
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // Row 1 is Plant B; the edit dialog opens filled with its name, and the edited row
                // keeps its place and enables Apply.
                Ui.Find<ListView>(ctrl, "ConnectionList").Items[1].Selected = true;
                Click(ctrl, "bt_Edit");
                Assert.Equal(new[] { "Plant A,PRM2", "Plant B2,PRM9", "Plant C,PRM4" }, Names(ctrl));
                Assert.True(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            }, dlg =>
            {
                Assert.Equal("Plant B", Ui.Find<TextBox>(dlg, "txt_ServerSet").Text);
                Ui.Find<TextBox>(dlg, "txt_ServerSet").Text = "Plant B2";
                Ui.Find<TextBox>(dlg, "txt_PRMServer").Text = "PRM9";
                Ui.Click(dlg, "OK");
            });
        }

        [Fact]
        public void EditConnectionRefusesEachBadEntryAndStaysOpen()
        {
            SaveConnections(Saved);
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                Click(ctrl, "bt_Add");
                // The add dialog is cancelled after every refused OK, so the list still holds its
                // three sets.
                Assert.Equal(3, Names(ctrl).Length);
            }, dlg =>
            {
                TextBox set = Ui.Find<TextBox>(dlg, "txt_ServerSet");
                TextBox server = Ui.Find<TextBox>(dlg, "txt_PRMServer");
                // Each OK is refused with one message and the dialog stays open. The refused cases
                // are both fields empty, a PRM server with a space (reported under the Server Set
                // caption), a set name equal to "Plant A" ignoring case (shown uppercased), and
                // "DEFAULT", which matches the reserved name ignoring case.
                Ui.Click(dlg, "OK");
                set.Text = "Plant X";
                server.Text = "my server";
                Ui.Click(dlg, "OK");
                server.Text = "PRM5";
                set.Text = "plant a";
                Ui.Click(dlg, "OK");
                set.Text = "DEFAULT";
                Ui.Click(dlg, "OK");
                Assert.True(dlg.Visible);
                Ui.Click(dlg, "Cancel");
            },
            Ui.Reply(shown, "OK"), Ui.Reply(shown, "OK"), Ui.Reply(shown, "OK"), Ui.Reply(shown, "OK"));
            Assert.Equal(new[]
            {
                "Connection: Enter both the server set name and the PRM server.",
                "Server Set: \"my server\" is not a valid computer name. A computer name must not contain spaces or any of ` ~ ! @ # $ ^ & * ( ) = + [ ] { } \\ | ; : ' \" , < > / ?",
                "Connection: The server set PLANT A already exists.",
                "Connection: This server set name is reserved. Enter another name.",
            }, shown);
        }

        [Fact]
        public void RemoveMovesTheSelectionOn()
        {
            SaveConnections(Saved);
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                ListView list = Ui.Find<ListView>(ctrl, "ConnectionList");
                // Removing the last row (index 2) selects the new last row, index 1. Removing row
                // 0 keeps index 0, now Plant B. Removing the only row empties the list, disables
                // Info and leaves Apply enabled.
                list.Items[2].Selected = true;
                Click(ctrl, "bt_Remove");
                Assert.Equal(new[] { "Plant A,PRM2", "Plant B,PRM3" }, Names(ctrl));
                Assert.Equal(1, list.SelectedIndices[0]);
                list.Items[0].Selected = true;
                Click(ctrl, "bt_Remove");
                Assert.Equal(new[] { "Plant B,PRM3" }, Names(ctrl));
                Assert.Equal(0, list.SelectedIndices[0]);
                Click(ctrl, "bt_Remove");
                Assert.Empty(Names(ctrl));
                Assert.False(Ui.Find<Button>(ctrl, "bt_Info").Enabled);
                Assert.True(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            });
        }

        [Fact]
        public void UpAndDownMoveTheSelectedSet()
        {
            SaveConnections(Saved);
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                ListView list = Ui.Find<ListView>(ctrl, "ConnectionList");
                // The selection follows the moved row: Up on row 2 gives [A,C,B] with row 1
                // selected, then Down on row 0 gives [C,A,B] with row 1 selected.
                list.Items[2].Selected = true;
                Click(ctrl, "bt_Up");
                Assert.Equal(new[] { "Plant A,PRM2", "Plant C,PRM4", "Plant B,PRM3" }, Names(ctrl));
                Assert.Equal(1, list.SelectedIndices[0]);
                list.Items[0].Selected = true;
                Click(ctrl, "bt_Down");
                Assert.Equal(new[] { "Plant C,PRM4", "Plant A,PRM2", "Plant B,PRM3" }, Names(ctrl));
                Assert.Equal(1, list.SelectedIndices[0]);
                Assert.True(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            });
        }

        static void Press(ConnectionCtrl ctrl, Keys key)
        {
            // 0x100 is WM_KEYDOWN, and reading ctrl.Handle creates the window handle if it does
            // not exist yet. ProcessCmdKey is protected, so it is called through reflection, with
            // the Message boxed in the argument array for its ref parameter.
            Message msg = Message.Create(ctrl.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            typeof(ConnectionCtrl).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctrl, new object[] { msg, key });
        }

        [Fact]
        public void KeysOnTheListAddEditAndRemoveAndEnterElsewhereApplies()
        {
            string dir = SaveConnections("LoginServer=,PRM1", "LoginServer=Plant A,PRM2", "LoginServer=Plant B,PRM3");
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                Ui.Find<RadioButton>(ctrl, "rd_Multi").Checked = true;
                ListView list = Ui.Find<ListView>(ctrl, "ConnectionList");
                // With the list focused, Delete removes the selected row 0 (Plant A) and Insert
                // opens the add dialog. Return then opens the edit dialog on the added row, which
                // is why the second dialog starts with "Plant D".
                list.Items[0].Selected = true;
                list.Focus();
                Press(ctrl, Keys.Delete);
                Assert.Equal(new[] { "Plant B,PRM3" }, Names(ctrl));
                Press(ctrl, Keys.Insert);
                Press(ctrl, Keys.Return);
                Assert.Equal(new[] { "Plant B,PRM3", "Plant D2,PRM6" }, Names(ctrl));
                // With focus off the list, Return applies instead, which disables Apply.
                Ui.Find<RadioButton>(ctrl, "rd_Multi").Focus();
                Press(ctrl, Keys.Return);
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            }, dlg =>
            {
                Ui.Find<TextBox>(dlg, "txt_ServerSet").Text = "Plant D";
                Ui.Find<TextBox>(dlg, "txt_PRMServer").Text = "PRM5";
                Ui.Click(dlg, "OK");
            }, dlg =>
            {
                Assert.Equal("Plant D", Ui.Find<TextBox>(dlg, "txt_ServerSet").Text);
                Ui.Find<TextBox>(dlg, "txt_ServerSet").Text = "Plant D2";
                Ui.Find<TextBox>(dlg, "txt_PRMServer").Text = "PRM6";
                Ui.Click(dlg, "OK");
            });
            // The mode line comes first because the mode is saved before the list. Saving the mode
            // appends it after the old LoginServer lines. Saving the list then removes every
            // LoginServer line and appends the new ones, single server first.
            Assert.Equal(new[] { "MultiServerMode=Common", "LoginServer=,PRM1", "LoginServer=Plant B,PRM3", "LoginServer=Plant D2,PRM6" },
                File.ReadAllLines(Path.Combine(dir, "connections.txt")));
        }

        [Fact]
        public void ApplySavesTheModeAndTheListInOrder()
        {
            string dir = SaveConnections("LoginServer=,PRM1", "LoginServer=Plant A,PRM2", "LoginServer=Plant B,PRM3");
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // Row 1 (Plant B) is selected before switching to multiple servers, and Up moves
                // it above Plant A, so the file lists Plant B right after the single server.
                Ui.Find<ListView>(ctrl, "ConnectionList").Items[1].Selected = true;
                Ui.Find<RadioButton>(ctrl, "rd_Multi").Checked = true;
                Click(ctrl, "bt_Up");
                Click(ctrl, "bt_Apply");
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            });
            Assert.Equal(new[] { "MultiServerMode=Common", "LoginServer=,PRM1", "LoginServer=Plant B,PRM3", "LoginServer=Plant A,PRM2" },
                File.ReadAllLines(Path.Combine(dir, "connections.txt")));
        }

        [Fact]
        public void ApplyRefusesABadSingleServerName()
        {
            string dir = SaveConnections("LoginServer=,PRM1");
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // '/' is not allowed in a computer name: Apply stays enabled and the file keeps
                // its one line.
                Ui.Find<TextBox>(ctrl, "txt_PRMServer").Text = "PRM/1";
                Click(ctrl, "bt_Apply");
                Assert.True(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            }, Ui.Reply(shown, "OK"));
            Assert.StartsWith("Server Set: \"PRM/1\" is not a valid computer name.", shown[0]);
            Assert.Equal(new[] { "LoginServer=,PRM1" }, File.ReadAllLines(Path.Combine(dir, "connections.txt")));
        }

        [Fact]
        public void ApplyShowsAWriteFailure()
        {
            string dir = Ui.NewStubFolder();
            // A folder named connections.txt makes saving to that path fail. The message is the
            // save text plus the NO_APPSETTINGS login error text, and Apply is expected to be
            // disabled afterwards.
            Directory.CreateDirectory(Path.Combine(dir, "connections.txt"));
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                Ui.Find<TextBox>(ctrl, "txt_PRMServer").Text = "PRM1";
                Click(ctrl, "bt_Apply");
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            }, Ui.Reply(shown, "OK"));
            Assert.Equal(new[] { "Connection: Failed to save the connection settings." + Environment.NewLine + "The application settings were not found or cannot be read." }, shown);
        }

        [Fact]
        public void DeactivateWithPendingChangesAsksAndYesApplies()
        {
            string dir = SaveConnections("LoginServer=,PRM1");
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                ConnectionCtrl ctrl = Load();
                // The first Deactivate has nothing pending and asks nothing. After PRM2 the answer
                // No saves nothing; after PRM3 the answer Yes applies, writing the mode line
                // before the single-server line.
                ctrl.Deactivate();
                TextBox server = Ui.Find<TextBox>(ctrl, "txt_PRMServer");
                server.Text = "PRM2";
                ctrl.Deactivate();
                server.Text = "PRM3";
                ctrl.Deactivate();
            }, Ui.Reply(shown, "No"), Ui.Reply(shown, "Yes"));
            Assert.Equal("Connection: The connection settings have been changed." + Environment.NewLine + "Do you want to apply the changes?", shown[0]);
            Assert.Equal(new[] { "MultiServerMode=Individual", "LoginServer=,PRM3" }, File.ReadAllLines(Path.Combine(dir, "connections.txt")));
        }
    }
}
