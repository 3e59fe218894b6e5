/*
 * Drives MaintenanceMarkCtrl against a server folder in which centum.txt describes the CENTUM
 * station through its computer name, message numbers and account. Its maintenancemark.txt holds
 * the saved SyncWithCentum, UserName and Password lines. The tests check loading, the order of the
 * Apply and Test Connection checks, and what is written back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Welbetor.Prm.Internal.Tool.Tests
{
    public class MaintenanceMarkCtrlTests
    {
        /// <summary>
        /// A stand-in folder for this machine's PRM server, with its CENTUM station's lines.
        /// </summary>
        static string SetUpServer(params string[] centum)
        {
            string server = Path.Combine(Ui.NewStubFolder(), Environment.MachineName);
            Directory.CreateDirectory(server);
            File.WriteAllLines(Path.Combine(server, "centum.txt"), centum);
            return server;
        }

        static MaintenanceMarkCtrl Load()
        {
            MaintenanceMarkCtrl ctrl = new MaintenanceMarkCtrl();
            Ui.Host(ctrl);
            ctrl.InitializeControl(false);
            return ctrl;
        }

        /// <summary>
        /// The confirmation is a separate argument so a test can type a mismatch.
        /// </summary>
        static void Type(MaintenanceMarkCtrl ctrl, string userName, string password, string confirmation)
        {
            Ui.Find<TextBox>(ctrl, "txt_UserName").Text = userName;
            Ui.Find<TextBox>(ctrl, "txt_Password").Text = password;
            Ui.Find<TextBox>(ctrl, "txt_ConfirmPassword").Text = confirmation;
        }

        /// <summary>
        /// A missing file gives an empty array, so Assert.Empty means nothing was ever saved.
        /// </summary>
        static string[] Saved(string server)
        {
            string path = Path.Combine(server, "maintenancemark.txt");
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        [Fact]
        public void LoadFillsTheSavedSettingsAndDisablesAllWithoutACentumName()
        {
            string server = SetUpServer("ComputerName=CS01");
            // SyncWithCentum=1 checks the box, and the one saved password fills both password
            // boxes.
            File.WriteAllLines(Path.Combine(server, "maintenancemark.txt"), new[] { "SyncWithCentum=1", "UserName=operator", "Password=pw" });
            Ui.Run(() =>
            {
                MaintenanceMarkCtrl ctrl = Load();
                Assert.True(Ui.Find<CheckBox>(ctrl, "ch_Enable").Checked);
                Assert.Equal("operator", Ui.Find<TextBox>(ctrl, "txt_UserName").Text);
                Assert.Equal("pw", Ui.Find<TextBox>(ctrl, "txt_Password").Text);
                Assert.Equal("pw", Ui.Find<TextBox>(ctrl, "txt_ConfirmPassword").Text);
                Assert.True(Ui.Find<GroupBox>(ctrl, "gb_Authentication").Enabled);
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
                Assert.Equal("Test Connection", Ui.Find<Button>(ctrl, "bt_TestConnection").Text);
            });
            // An empty centum.txt has no ComputerName: the saved settings still load, but every
            // control is disabled.
            File.WriteAllLines(Path.Combine(server, "centum.txt"), new string[0]);
            Ui.Run(() =>
            {
                MaintenanceMarkCtrl ctrl = Load();
                Assert.Equal("operator", Ui.Find<TextBox>(ctrl, "txt_UserName").Text);
                Assert.False(Ui.Find<CheckBox>(ctrl, "ch_Enable").Enabled);
                Assert.False(Ui.Find<GroupBox>(ctrl, "gb_Authentication").Enabled);
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
                Assert.False(Ui.Find<Button>(ctrl, "bt_TestConnection").Enabled);
            });
        }

        [Fact]
        public void ReadFailureThrowsTheLocalizedMessage()
        {
            string server = SetUpServer("ComputerName=CS01");
            // The line "damaged" is not a key=value pair; loading is expected to throw the fixed
            // load message.
            File.WriteAllLines(Path.Combine(server, "maintenancemark.txt"), new[] { "damaged" });
            Ui.Run(() =>
            {
                Exception ex = Assert.Throws<Exception>(() => Load());
                Assert.Equal("Failed to load the Maintenance Mark settings from the PRM server.", ex.Message);
            });
        }

        [Fact]
        public void ApplySavesWhatWasTyped()
        {
            // Range(1402, 200) gives 1402 through 1601, so message 1601 is present and Apply can
            // save.
            string server = SetUpServer("ComputerName=CS01", "MessageNumbers=" + string.Join(",", Enumerable.Range(1402, 200)));
            Ui.Run(() =>
            {
                MaintenanceMarkCtrl ctrl = Load();
                Ui.Find<CheckBox>(ctrl, "ch_Enable").Checked = true;
                // Spaces around the user name are dropped, so " op-1 " is saved as op-1.
                Type(ctrl, " op-1 ", "pw", "pw");
                Ui.Find<Button>(ctrl, "bt_Apply").PerformClick();
                Assert.False(Ui.Find<Button>(ctrl, "bt_Apply").Enabled);
            });
            Assert.Equal(new[] { "SyncWithCentum=1", "UserName=op-1", "Password=pw" }, Saved(server));
        }

        [Fact]
        public void ApplyRefusesBadUserNamesMismatchedPasswordsAndMissingMessage1601()
        {
            // Range(1, 200) gives 1 through 200, so 1601 is missing; only the last entry, valid in
            // every other way, reaches that check.
            string numbers = string.Join(",", Enumerable.Range(1, 200));
            string server = SetUpServer("ComputerName=CS01", "MessageNumbers=" + numbers);
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                MaintenanceMarkCtrl ctrl = Load();
                Ui.Find<CheckBox>(ctrl, "ch_Enable").Checked = true;
                // Each row is one Apply, and the order of the messages shows the order of the
                // checks. An empty name comes first, then a reserved name in any case, then
                // symbols other than '-' and '_', then a '-' or '_' at either end. The
                // case-sensitive password match follows, and message 1601 is checked last; nothing
                // is ever written.
                foreach (string[] typed in new[]
                {
                    new[] { "", "pw", "pw" }, new[] { "EngUser", "pw", "pw" }, new[] { "op@1", "pw", "pw" },
                    new[] { "-op1", "pw", "pw" }, new[] { "op1_", "pw", "pw" }, new[] { "op1", "pw", "Pw" },
                    new[] { "op1", "pw", "pw" },
                })
                {
                    Type(ctrl, typed[0], typed[1], typed[2]);
                    Ui.Find<Button>(ctrl, "bt_Apply").PerformClick();
                }
            }, Enumerable.Range(0, 7).Select(i => Ui.Reply(shown, "OK")).ToArray());
            Assert.Equal(new[]
            {
                "Invalid User Name: The user name \"\" is empty. Enter a user name.",
                "Invalid User Name: ENGUSER, ONUSER and OFFUSER are reserved and cannot be used as the user name.",
                "Invalid User Name: \"op@1\" is not a valid user name. A user name must not contain spaces or symbols other than '-' and '_'.",
                "Invalid User Name: The user name \"-op1\" must not start or end with '-' or '_'.",
                "Invalid User Name: The user name \"op1_\" must not start or end with '-' or '_'.",
                "Password Mismatch: The password and the confirmation password do not match.",
                "Maintenance Mark: Synchronization with CENTUM cannot be enabled: message number 1601 is not set on the CENTUM station.",
            }, shown);
            Assert.Empty(Saved(server));
        }

        [Fact]
        public void TestConnectionChecksTheTypedAccountAgainstTheCentumStation()
        {
            // With Account=engineer,secret the user name matches ignoring case, but the password
            // must match exactly. A reserved name or a password mismatch gets its own check
            // message and not the connection failure message.
            SetUpServer("ComputerName=CS01", "Account=engineer,secret");
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                MaintenanceMarkCtrl ctrl = Load();
                Ui.Find<CheckBox>(ctrl, "ch_Enable").Checked = true;
                foreach (string[] typed in new[]
                {
                    new[] { "ENGINEER", "secret", "secret" }, new[] { "engineer", "Secret", "Secret" },
                    new[] { "onuser", "secret", "secret" }, new[] { "engineer", "secret", "other" },
                })
                {
                    Type(ctrl, typed[0], typed[1], typed[2]);
                    Ui.Find<Button>(ctrl, "bt_TestConnection").PerformClick();
                }
            }, Enumerable.Range(0, 4).Select(i => Ui.Reply(shown, "OK")).ToArray());
            Assert.Equal(new[]
            {
                "Test Connection: The connection to the CENTUM station succeeded.",
                "Test Connection: The connection to the CENTUM station failed.",
                "Invalid User Name: ENGUSER, ONUSER and OFFUSER are reserved and cannot be used as the user name.",
                "Password Mismatch: The password and the confirmation password do not match.",
            }, shown);
        }

        [Fact]
        public void DeactivateWithPendingChangesAsksAndYesApplies()
        {
            string server = SetUpServer("ComputerName=CS01");
            List<string> shown = new List<string>();
            Ui.Run(() =>
            {
                MaintenanceMarkCtrl ctrl = Load();
                // With nothing changed Deactivate asks nothing, so the one message comes from the
                // second call. Yes saves SyncWithCentum=0 because the box was never checked.
                ctrl.Deactivate();
                Type(ctrl, "op1", "pw", "pw");
                ctrl.Deactivate();
            }, Ui.Reply(shown, "Yes"));
            Assert.Equal(new[] { "Maintenance Mark: The Maintenance Mark settings have been changed." + Environment.NewLine + "Do you want to apply the changes?" }, shown);
            Assert.Equal(new[] { "SyncWithCentum=0", "UserName=op1", "Password=pw" }, Saved(server));
        }
    }
}
