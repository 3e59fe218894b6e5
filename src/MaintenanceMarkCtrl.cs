/*
 * Shows a settings panel for turning synchronization on or off and entering a user name and
 * password, loads the stored values through a PrmSession, and writes them back or tests a
 * connection. InitializeControl must run after construction: it sets the localized texts, calls
 * ReadFromDB to fill the fields userInfo, m_centumName and msgNos, and then sets which controls
 * are enabled. The TextChanged and CheckedChanged handlers keep the Apply and Test Connection
 * buttons in step with the inputs. bt_Apply_Click checks the inputs before it opens its own short
 * session to save, and the Enter key and Deactivate both reuse that same path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Welbetor.IA.Prm.Common;
using Welbetor.IA.Prm.MaintenanceMark;
using System.Text.RegularExpressions;

namespace Welbetor.Prm.Internal.Tool
{
    #region PRMSetupControlのAssemblyInfoで指定されたアプリケーション情報
    // Registers the control for COM under this ProgId, and ClassInterfaceType.None means COM
    // clients reach it only through the interfaces it implements, such as IMaintenanceMarkCtrl.
    [ProgId("PRMSetupControl.MaintenanceMarkCtrl")]
    [ClassInterface(ClassInterfaceType.None)]

    #endregion

    /// <summary>
    /// This class is to Maintenance Mark functionality
    /// </summary>
    public class MaintenanceMarkCtrl : UserControl, IMaintenanceMarkCtrl
    {
        #region add by V1.03 for Call function

        /// <summary>
        /// PRM server name
        /// </summary>
        private string prmServerName = Environment.MachineName;

        /// <summary>
        /// Temporary user name of "User Name" in "PRM Setup" window.
        /// </summary>
        private string m_UserName = string.Empty;

        /// <summary>
        /// Temporary value of "Password" in "PRM Setup" window.
        /// </summary>
        private string m_Password;

        /// <summary>
        /// Temporary confirm password of "Confirm Password" in "PRM Setup" window.
        /// </summary>
        private string m_ConfPassword;

        /// <summary>
        /// Contains the computer name of the Centum Machine of the current application.
        /// </summary>
        private string m_centumName;

        /// <summary>
        /// To get message numbers
        /// </summary>
        IList<int> msgNos = new List<int>();

        #endregion

        /// <summary>
        /// User information class
        /// </summary>
        MaintenanceMarkSettingsInfo userInfo;

        /// <summary>
        /// Only builds the child controls; texts and stored values stay unset until
        /// InitializeControl is called.
        /// </summary>
        public MaintenanceMarkCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Session used by ReadFromDB to load the settings.
        /// </summary>
        private PrmSession readSession;

        /// <summary>
        /// LoadResource writes into the text boxes, which raises their TextChanged handlers and
        /// turns Apply on, so Apply is switched off last to show that nothing has been changed yet.
        /// </summary>
        public void InitializeControl(bool bTrialMode)
        {
            LoadResource();
            bt_Apply.Enabled = false;
        }

        /// <summary>
        /// On Decativate, ask to save the changes if changes made is pending
        /// </summary>
        public void Deactivate()
        {
            // Apply being enabled is the only sign of unsaved edits; Yes runs the full Apply path,
            // so a validation error there shows its message and returns without saving.
            if (bt_Apply.Enabled)
            {
                string strMsg = string.Format(ResourceHelper.GetString("MTMKSettingsChanged"), Environment.NewLine);
                if (DialogResult.Yes == MessageBox.Show(this, strMsg, ResourceHelper.GetString("MaintenanceMarkCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    bt_Apply_Click(this, EventArgs.Empty);
                }
            }
        }

        #region add V1.03 Function 2008.06.13
        /// <summary>
        /// Function:Used to read the resource files and assign it to controls in the Maintenance Mark form.
        /// </summary>
        private void LoadResource()
        {
            bt_Apply.Text = ResourceHelper.GetString("Apply");  //To load the string from resource file
            lbl_UserName.Text = ResourceHelper.GetString("LabelUserName");
            lbl_Password.Text = ResourceHelper.GetString("LabelPassword");
            lbl_ConfirmPassword.Text = ResourceHelper.GetString("LabelConfirmPassword");
            bt_TestConnection.Text = ResourceHelper.GetString("ButtonTestConnection");
            ch_Enable.Text = ResourceHelper.GetString("CheckBoxEnable");
            gb_Authentication.Text = ResourceHelper.GetString("Labelgroupbox");

            //Read the Values from Database and Load them on the Form
            ReadFromDB();  //Read Method for PRM Database

            // ReadFromDB throws on any failure, so a null here means the manager itself returned
            // no settings object.
            if (null != userInfo)
            {
                // Setting Checked to true raises ch_Enable_CheckedChanged, which sets the button
                // states from the still-empty user name box before that box is filled below.
                if (userInfo.SyncWithCentum == 1) //Sync Enabled!!
                {
                    ch_Enable.Checked = true;
                }
                else //Sync Disabled!!
                {
                    ch_Enable.Checked = false;
                }

                if (userInfo.UserName.Length > 0)
                {
                    txt_UserName.Text = userInfo.UserName;
                }
                else //If Nothing is Present in DB, Leave it Blank
                {
                    txt_UserName.Text = "";
                }

                if (userInfo.Password.Length > 0)
                {
                    txt_Password.Text = userInfo.Password;
                }
                else//If Nothing is Present in DB, Leave it Blank
                {
                    txt_Password.Text = "";
                }
                // Read and assign the confirm password same as that of password
                // added by v1.03 
                txt_ConfirmPassword.Text = userInfo.Password;
            }
            else
            {
                MessageBox.Show(ResourceHelper.GetString("ErrorLoadMTMK"), ResourceHelper.GetString("MaintenanceMarkCaption"));//display error message
            }

            //Compare m_centumName with Empty and null
            if (string.IsNullOrEmpty(m_centumName))
            {
                //Disabling the controls and displaying an error message
                ch_Enable.Enabled = false;
                // Without a computer name from ReadFromDB the whole panel is locked, whatever the
                // stored settings say.
                gb_Authentication.Enabled = false;
                bt_Apply.Enabled = false;
                bt_TestConnection.Enabled = false;
                string strErrorInvalidMAQSetting = string.Format(ResourceHelper.GetString("ErrorInvalidMAQSetting"));
                // Puts the error icon and its tooltip next to the checkbox, so the user can see
                // why it is disabled.
                errorProviderInfo.SetError(ch_Enable, strErrorInvalidMAQSetting);
            }
            else
            {
                // Mirrors ch_Enable_CheckedChanged for the authentication group but leaves Apply
                // as InitializeControl will set it.
                if (ch_Enable.Checked)
                {
                    gb_Authentication.Enabled = true;
                }
                else
                {
                    gb_Authentication.Enabled = false;
                    bt_TestConnection.Enabled = false;
                }
            }
        }
        #endregion

        #region Added by 2008.01.08 Function "txt_password_TextChanged" and "txt_ConfirmPassword_TextChanged"
        /// <summary>
        /// function receive the change after the change done to password control and set apply button enabled.
        /// </summary>
        private void txt_Password_TextChanged(object sender, EventArgs e)
        {
            // m_Password is only a cache; bt_Apply_Click reads the text boxes directly, and
            // bt_TestConnection_Click overwrites this field.
            m_Password = txt_Password.Text;
            bt_Apply.Enabled = true;
            bt_TestConnection.Enabled = true;
        }

        /// <summary>
        /// function receive the change after the change done to Confirm password control and set apply button enabled.
        /// </summary>
        private void txt_ConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            // Any edit to either password box counts as a pending change, even before the two
            // boxes match.
            m_ConfPassword = txt_ConfirmPassword.Text;
            bt_Apply.Enabled = true;
            bt_TestConnection.Enabled = true;
        }
        #endregion

        /// <summary>
        /// To enable or disable the CENTUM AUTHENTICATION section
        /// </summary>
        private void ch_Enable_CheckedChanged(object sender, EventArgs e)
        {
                // Turning sync on needs a user name before Apply or Test Connection can be used.
                if (ch_Enable.Checked)
                {
                    gb_Authentication.Enabled = true;
                    //check if the username is empty,then disable the apply and testconnection buttons
                    if (!string.IsNullOrEmpty(txt_UserName.Text))
                    {
                        bt_Apply.Enabled = true;
                        bt_TestConnection.Enabled = true;
                    }
                    else
                    {
                        bt_Apply.Enabled = false;
                        bt_TestConnection.Enabled = false;
                    }
                }
                else
                {
                    // Turning sync off always allows Apply, so the disabled state can be saved
                    // without any credentials.
                    gb_Authentication.Enabled = false;
                    bt_Apply.Enabled = true;
                    bt_TestConnection.Enabled = false;
                }
        }

        #region Function added by V1.03 for new PRM Version

        /// <summary>
        /// To enable the Apply and Connection Test buttons when the Username textbox is filled.
        /// </summary>
        private void txt_UserName_TextChanged(object sender, EventArgs e)
        {
            // When trimming changes the text, writing it back raises this handler again, which
            // then finds nothing left to trim; for example " ab" becomes "ab".
            m_UserName = txt_UserName.Text.Trim();
            txt_UserName.Text = m_UserName;

            // An empty or all-space name disables both buttons, even when only the passwords were
            // changed.
            if (!string.IsNullOrEmpty(m_UserName))
            {
                bt_Apply.Enabled = true;
                bt_TestConnection.Enabled = true;
            }
            else
            {
                bt_Apply.Enabled = false;
                bt_TestConnection.Enabled = false;
            }
        }

        #region Added by V1.03 Function 2008.06.18
        /// <summary>
        /// To save the values in "Maintenance Mark" Form to PRM and DCS
        /// </summary>
        private void bt_Apply_Click(object sender, System.EventArgs e)
        {
            // The user name and password checks run only when sync is on; with sync off the method
            // goes straight to saving.
            if (ch_Enable.Checked)
            {
                // Accepts one or more characters, none of which is a space or one of the listed
                // symbols; hyphen and underscore pass here and are checked at the ends later.
                string pattern = "^[^ `~!@#$^&*()=+\\[\\]{}\\\\|;:'\",<>/?]+$";
                Regex regEx = new Regex(pattern);
                Match match = regEx.Match(m_UserName);
                // Uses the trimmed cache set by txt_UserName_TextChanged, not the text box itself.
                int userNameLength = m_UserName.Length;

                //Check whether the username string is empty
                if (userNameLength == 0)
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorEmptyMTMKUserName"), m_UserName), ResourceHelper.GetString("InvalidUserNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                //Comparing the input user name with system defined name.
                string userName = txt_UserName.Text.Trim();
                // The comparison ignores case, so "enguser" or "OffUser" is refused as well.
                if ( String.Equals(userName, "ENGUSER", StringComparison.CurrentCultureIgnoreCase) 
                        || String.Equals(userName, "ONUSER", StringComparison.CurrentCultureIgnoreCase) 
                        || String.Equals(userName, "OFFUSER", StringComparison.CurrentCultureIgnoreCase))
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorDefaultUserName")), 
                        ResourceHelper.GetString("InvalidUserNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!match.Success)
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorInvalidMTMKUserName"), m_UserName), ResourceHelper.GetString("InvalidUserNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The earlier length check guarantees at least one character here, so both
                // Substring calls stay in range; "-abc" and "abc-" are refused, while "a-b"
                // passes.
                if (m_UserName.Substring(0, 1).Equals("-") || m_UserName.Substring((userNameLength - 1), 1).Equals("-"))
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorMTMKHiphenUnderscore"), m_UserName), ResourceHelper.GetString("InvalidUserNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Same end rule for underscore: "_abc" is refused, "a_bc" passes.
                if (m_UserName.Substring(0, 1).Equals("_") || m_UserName.Substring((userNameLength - 1), 1).Equals("_"))
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorMTMKHiphenUnderscore"), m_UserName), ResourceHelper.GetString("InvalidUserNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // string.Equals is ordinal and case-sensitive, so "Abc" and "abc" count as a
                // mismatch.
                if (!txt_ConfirmPassword.Text.Equals(txt_Password.Text))
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorMTMKPasswordMismatch")), ResourceHelper.GetString("PasswordMismatch"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #region Check for Authentication Error 006/001 for value '1601' 02/08/09
                //if bool 'found' is false then authentication error occured in packages i.e. found = false
                //error no is 6001 or 1601 and displaying message.
                bool found = false;
                // The scan runs only when exactly 200 message numbers were loaded: with 150
                // entries the check is skipped, and with 200 entries none of which is 1601 the
                // save is refused.
                if (msgNos.Count == 200)
                {
                    for (int i = 0; i < msgNos.Count; i++)
                    {
                        if (msgNos[i] == 1601)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorEnableMTMKFailed")), ResourceHelper.GetString("MaintenanceMarkCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                #endregion
            }

            // Declared outside the try so the catch block can disconnect a session that was opened
            // before the failure.
            PrmSession localSession = null;
            try
            {
                //Code to Write into the PRM Database - Start
                string strPRMServerName = Environment.MachineName;

                // Always connects to the local machine, not to prmServerName.
                localSession = PrmAPI.CreatePrmSession(strPRMServerName);
                localSession.Connect();
                MaintenanceMarkManager mtmkmgr = localSession.GetMaintenanceMarkManager();
                // This local userInfo hides the field, so the values loaded at start stay
                // unchanged in the field after a save.
                MaintenanceMarkSettingsInfo userInfo = new MaintenanceMarkSettingsInfo();
                bool bRet = false;

                // The user name is trimmed before saving; the password is stored exactly as typed.
                if (txt_UserName.Text.Length > 0)
                {
                    userInfo.UserName = txt_UserName.Text.Trim();
                }
                else
                {
                    userInfo.UserName = "";
                }

                if (txt_Password.Text.Length > 0)
                {
                    userInfo.Password = txt_Password.Text;
                }
                else
                {
                    userInfo.Password = "";
                }

                // Stored as 1 or 0, the same encoding LoadResource reads back into the checkbox.
                if (ch_Enable.Checked)
                {
                    userInfo.SyncWithCentum = 1;
                }
                else
                {
                    userInfo.SyncWithCentum = 0;
                }
                // The manager reports failure through its return value; exceptions are handled by
                // the catch below.
                bRet = mtmkmgr.SetMaintenanceMarkSettings(userInfo);
                localSession.Disconnect();
                //Code to Write into the PRM Database - End

                if (bRet == false)
                {
                    // A false result only shows a message; the method does not retry.
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorSaveMTMK")), ResourceHelper.GetString("SaveMTMKCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    localSession.Disconnect();
                }
            }
            catch (Exception) 
            {
                // Any exception from creating the session, connecting or saving shows the same
                // save error as a false result.
                MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorSaveMTMK")), ResourceHelper.GetString("SaveMTMKCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (localSession != null)
                {
                    localSession.Disconnect();
                }
            }

            // Reached after a success, a false result or an exception, so Apply turns off even
            // when saving failed; the validation returns above leave it enabled.
            bt_Apply.Enabled = false;  //Disable Apply Button
        }
        #endregion

        /// <summary>
        /// To display the error message.
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="strTitle"></param>
        private void ShowErrorMessage(string strMessage, string strTitle)
        {
            // Uses this control as the owner window, so the message box stays in front of it.
            MessageBox.Show(this, strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The Keydown event is received here. When the user presses the "Enter" key,
        /// it ll call the function "bt_Apply_Click()" if "Apply" is enabled. It verify the controls
        /// and display respective error message if there is any issue.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            //On key down or system key down.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                // Enter runs the save only when Apply is enabled, which is the same rule the
                // button itself follows.
                switch (keyData)
                {
                    case Keys.Enter:
                        {
                            if (bt_Apply.Enabled == true)
                            {
                                bt_Apply_Click(this, EventArgs.Empty);
                            }
                        }
                        break;
                }
            }
            // Passes every key to the base class, so Enter is not marked as handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


        /// <summary>
        /// Checks the credentials typed on screen against the remote computer without saving them.
        /// </summary>
        private void bt_TestConnection_Click(object sender, System.EventArgs e)
        {
            string strPRMServerName = Environment.MachineName;
            PrmSession localSession = null;
            bool bRet = false;

            #region add 2009.01.24 for MSF
            //Comparing the input user name with system defined name.
            string userName = txt_UserName.Text.Trim();
            // Refuses the same reserved names as Apply does, ignoring case.
            if (String.Equals(userName, "ENGUSER", StringComparison.CurrentCultureIgnoreCase)
                    || String.Equals(userName, "ONUSER", StringComparison.CurrentCultureIgnoreCase)
                    || String.Equals(userName, "OFFUSER", StringComparison.CurrentCultureIgnoreCase))
            {
                MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorDefaultUserName")),
                    ResourceHelper.GetString("InvalidUserNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Both password boxes must match exactly before a test is attempted.
            if (!txt_ConfirmPassword.Text.Equals(txt_Password.Text))
            {
                MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorMTMKPasswordMismatch")),
                    ResourceHelper.GetString("PasswordMismatch"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion 

            try
            {
                // Opens its own short-lived session on the local machine, separate from
                // readSession.
                localSession = PrmAPI.CreatePrmSession(strPRMServerName);
                localSession.Connect();
                MaintenanceMarkManager mtmkmgr = localSession.GetMaintenanceMarkManager();

                //Temporary User name and Password is saved without committing it to actual DB.
                m_UserName = txt_UserName.Text.Trim();
                // Caches the current box values in the fields; nothing is written to the database
                // by a test.
                m_Password = txt_Password.Text;

                //Call the method to check the status of Connection.
                bRet = mtmkmgr.TestCentumConnection(m_UserName, m_Password, m_centumName);
                // Disconnects before any message box is shown, so the session is not held open
                // while the dialog waits.
                localSession.Disconnect();

                // False and an exception both lead to the same failure message.
                if (bRet == false)
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorMTMKConnectionFailed")), ResourceHelper.GetString("TestConnectionCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this, string.Format(ResourceHelper.GetString("TestConnectionSuccess")), ResourceHelper.GetString("TestConnectionCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, string.Format(ResourceHelper.GetString("ErrorMTMKConnectionFailed")), ResourceHelper.GetString("TestConnectionCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (localSession != null)
                {
                    localSession.Disconnect();
                }
            }
        }

        /// <summary>
        /// To read the maintenance mark settings info from the Database and to display in the "Maint Mark" form
        /// </summary>
        private void ReadFromDB()
        {
            // Fills userInfo, m_centumName and msgNos in one session; LoadResource and
            // bt_Apply_Click depend on all three.
            try
            {
                readSession = PrmAPI.CreatePrmSession(prmServerName);
                readSession.Connect();
                MaintenanceMarkManager mtmkmgr = readSession.GetMaintenanceMarkManager();
                userInfo = mtmkmgr.GetMaintenanceMarkSettings();
                m_centumName = mtmkmgr.GetCentumComputerName();
                // Replaces the empty list set at construction; bt_Apply_Click checks its count and
                // contents.
                msgNos = mtmkmgr.GetMessageNumbers();
                readSession.Disconnect();                
            }
            catch (Exception)
            {
                // Any failure is turned into a new exception with only the localized message, and
                // the original exception is not kept.
                string msg = string.Format(ResourceHelper.GetString("ErrorLoadMTMK"), Environment.NewLine);
                if (readSession != null)
                {
                    readSession.Disconnect();
                }
                // Rethrows to LoadResource and on to the caller of InitializeControl, so the later
                // steps of LoadResource do not run.
                throw new Exception(msg);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the ErrorProvider, which is created with this container and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Child controls created in InitializeComponent; the three text boxes sit inside
        /// gb_Authentication, so disabling the group disables them too.
        /// </summary>
        private CheckBox ch_Enable;
        private GroupBox gb_Authentication;
        private Label lbl_UserName;
        private TextBox txt_UserName;
        private TextBox txt_Password;
        private Label lbl_Password;
        private TextBox txt_ConfirmPassword;
        private Label lbl_ConfirmPassword;
        private Button bt_Apply;
        private Button bt_TestConnection;
        /// <summary>
        /// Shows the error icon beside ch_Enable when no computer name could be read.
        /// </summary>
        private ErrorProvider errorProviderInfo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container; the base call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ch_Enable = new CheckBox();
            gb_Authentication = new GroupBox();
            txt_ConfirmPassword = new TextBox();
            lbl_ConfirmPassword = new Label();
            txt_Password = new TextBox();
            lbl_Password = new Label();
            txt_UserName = new TextBox();
            lbl_UserName = new Label();
            bt_Apply = new Button();
            bt_TestConnection = new Button();
            errorProviderInfo = new ErrorProvider(components);
            gb_Authentication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProviderInfo)).BeginInit();
            SuspendLayout();
            // 
            // ch_Enable
            // 
            ch_Enable.AutoSize = true;
            ch_Enable.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ch_Enable.Location = new Point(3, 3);
            ch_Enable.Name = "ch_Enable";
            ch_Enable.Size = new Size(235, 19);
            ch_Enable.TabIndex = 0;
            ch_Enable.Text = "Enable Synchronization with CENTUM";
            ch_Enable.UseVisualStyleBackColor = true;
            ch_Enable.CheckedChanged += new EventHandler(ch_Enable_CheckedChanged);
            // 
            // gb_Authentication
            // 
            gb_Authentication.Controls.Add(txt_ConfirmPassword);
            gb_Authentication.Controls.Add(lbl_ConfirmPassword);
            gb_Authentication.Controls.Add(txt_Password);
            gb_Authentication.Controls.Add(lbl_Password);
            gb_Authentication.Controls.Add(txt_UserName);
            gb_Authentication.Controls.Add(lbl_UserName);
            gb_Authentication.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gb_Authentication.Location = new Point(3, 28);
            gb_Authentication.Name = "gb_Authentication";
            gb_Authentication.Size = new Size(416, 184);
            gb_Authentication.TabIndex = 1;
            gb_Authentication.TabStop = false;
            gb_Authentication.Text = "CENTUM AUTHENTICATION";
            // 
            // txt_ConfirmPassword
            // 
            txt_ConfirmPassword.Location = new Point(147, 137);
            txt_ConfirmPassword.MaxLength = 32;
            txt_ConfirmPassword.Name = "txt_ConfirmPassword";
            txt_ConfirmPassword.PasswordChar = '*';
            txt_ConfirmPassword.Size = new Size(250, 21);
            txt_ConfirmPassword.TabIndex = 7;
            txt_ConfirmPassword.UseSystemPasswordChar = true;
            txt_ConfirmPassword.TextChanged += new EventHandler(txt_ConfirmPassword_TextChanged);
            // 
            // lbl_ConfirmPassword
            // 
            lbl_ConfirmPassword.AutoSize = true;
            lbl_ConfirmPassword.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_ConfirmPassword.Location = new Point(25, 140);
            lbl_ConfirmPassword.Name = "lbl_ConfirmPassword";
            lbl_ConfirmPassword.Size = new Size(106, 15);
            lbl_ConfirmPassword.TabIndex = 6;
            lbl_ConfirmPassword.Text = "Confirm password";
            // 
            // txt_Password
            // 
            txt_Password.Location = new Point(147, 82);
            txt_Password.MaxLength = 32;
            txt_Password.Name = "txt_Password";
            txt_Password.PasswordChar = '*';
            txt_Password.Size = new Size(250, 21);
            txt_Password.TabIndex = 5;
            txt_Password.UseSystemPasswordChar = true;
            txt_Password.TextChanged += new EventHandler(txt_Password_TextChanged);
            // 
            // lbl_Password
            // 
            lbl_Password.AutoSize = true;
            lbl_Password.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_Password.Location = new Point(25, 85);
            lbl_Password.Name = "lbl_Password";
            lbl_Password.Size = new Size(61, 15);
            lbl_Password.TabIndex = 4;
            lbl_Password.Text = "Password";
            // 
            // txt_UserName
            // 
            txt_UserName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_UserName.Location = new Point(147, 36);
            txt_UserName.MaxLength = 16;
            txt_UserName.Name = "txt_UserName";
            txt_UserName.Size = new Size(250, 21);
            txt_UserName.TabIndex = 3;
            txt_UserName.TextChanged += new EventHandler(txt_UserName_TextChanged);
            // 
            // lbl_UserName
            // 
            lbl_UserName.AutoSize = true;
            lbl_UserName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_UserName.Location = new Point(25, 36);
            lbl_UserName.Name = "lbl_UserName";
            lbl_UserName.Size = new Size(70, 15);
            lbl_UserName.TabIndex = 2;
            lbl_UserName.Text = "User Name";
            // 
            // bt_Apply
            // 
            bt_Apply.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_Apply.Location = new Point(228, 228);
            bt_Apply.Name = "bt_Apply";
            bt_Apply.Size = new Size(141, 23);
            bt_Apply.TabIndex = 8;
            bt_Apply.Text = "Apply";
            bt_Apply.UseVisualStyleBackColor = true;
            bt_Apply.Click += new EventHandler(bt_Apply_Click);
            // 
            // bt_TestConnection
            // 
            bt_TestConnection.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_TestConnection.Location = new Point(47, 228);
            bt_TestConnection.Name = "bt_TestConnection";
            bt_TestConnection.Size = new Size(141, 23);
            bt_TestConnection.TabIndex = 9;
            bt_TestConnection.Text = "Test Connection";
            bt_TestConnection.UseVisualStyleBackColor = true;
            bt_TestConnection.Click += new EventHandler(bt_TestConnection_Click);
            // 
            // errorProviderInfo
            // 
            errorProviderInfo.ContainerControl = this;
            // 
            // MaintenanceMarkCtrl
            // 
            Controls.Add(bt_TestConnection);
            Controls.Add(bt_Apply);
            Controls.Add(gb_Authentication);
            Controls.Add(ch_Enable);
            Name = "MaintenanceMarkCtrl";
            Size = new Size(426, 261);
            gb_Authentication.ResumeLayout(false);
            gb_Authentication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProviderInfo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
