/*
 * Modal dialog that collects a server set name and a PRM server name, localizes its labels from
 * resources, and returns the values through ServerSetResult and PRMServerResult. The OK handler
 * closes the dialog only when both fields are filled, the server name passes a character check,
 * and the set name is neither in the list given to SetExistingServerSet nor the reserved default
 * name. Each failed check shows its own error box and leaves the dialog open. Enter and Escape
 * lead to the same outcomes as the buttons.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Welbetor.Prm.Internal.Common;
using System.Text.RegularExpressions;

namespace Welbetor.Prm.Internal.Tool
{
	public partial class EditConnection : Form
	{
        /// <summary>
        /// Empty by default, so the duplicate check finds nothing unless SetExistingServerSet is
        /// called before OK is pressed.
        /// </summary>
        List<string> m_ServerSetNameList = new List<string>();
        public EditConnection()
		{
		    InitializeComponent();
            LoadResource();
		}
        public EditConnection(string strServerSet, string strPRMServer)
        {
            InitializeComponent();
            LoadResource();
            txt_PRMServer.Text = strPRMServer;
            txt_ServerSet.Text = strServerSet;
        }
        public string ServerSetResult
        {
            get { return txt_ServerSet.Text; }
        }
        public string PRMServerResult
        {
            get { return txt_PRMServer.Text; }
        }
        public void SetExistingServerSet(List<string> ServerSetNameList)
        {
            // Stores the caller's list reference. Only lowercase entries can match, since the
            // lookup uses the lowercased input with a case-sensitive Contains.
            m_ServerSetNameList = ServerSetNameList;
        }
        private void bt_Ok_Click(object sender, EventArgs e)
        {
            ServerSetInfo oServerSetInfo = new ServerSetInfo();
            if (txt_PRMServer.Text.Length == 0 || txt_ServerSet.Text.Length == 0)
            {
                MessageBox.Show(ResourceHelper.GetString("ErrorServerSetEmpty"), ResourceHelper.GetString("Connection"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // input validation of PRM Server
            if (!IsComputerNameValid(txt_PRMServer.Text))
            {
                // IsComputerNameValid has already shown its own error, so this just keeps the
                // dialog open.
                return;
            }
            // Check duplicate ServerSet Name
            if (m_ServerSetNameList.Contains(txt_ServerSet.Text.ToLower()))
            {
                // Input Plant1 is looked up as plant1 and, if found, reported as PLANT1.
                MessageBox.Show(String.Format(ResourceHelper.GetString("ErrorConnectionExist"), txt_ServerSet.Text.ToUpper()), ResourceHelper.GetString("Connection"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The default name is reserved regardless of case.
            if (txt_ServerSet.Text.ToLower() == oServerSetInfo.DefaultServerSetName.ToLower())
            {
                MessageBox.Show(ResourceHelper.GetString("ErrorReserveredServerSet"), ResourceHelper.GetString("Connection"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult on a modally shown form closes it.
            this.DialogResult = DialogResult.OK;
        }

        #region === Hot Key ===
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((msg.Msg == 0x100 || msg.Msg == 0x104))
            {
                switch (keyData)
                {
                    case Keys.Return:
                        {
                            if (bt_Cancel.Focused)
                            {
                                // if button cancel is focused just close the form
                                DialogResult = DialogResult.Cancel;
                            }
                            else
                            {
                                //user Enter means want to confirm just like user click the OK button
                                this.bt_Ok_Click(this, EventArgs.Empty);
                            }
                            break;
                        }
                    case Keys.Escape:
                        {

                            DialogResult = DialogResult.Cancel;

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            // The key is still passed to the base handler after it has been acted on here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region === Private function ===
        /// <summary>
        /// The OK button keeps its designer text.
        /// </summary>
        void LoadResource()
        {
            lbl_ServerSet.Text = ResourceHelper.GetString("ServerSet");
            lbl_PRMServer.Text = ResourceHelper.GetString("PRMServer");
            bt_Cancel.Text = ResourceHelper.GetString("Cancel");
            Text = ResourceHelper.GetString("Connection");
        }

        private bool IsComputerNameValid(string strComputerName)
        {
            // Empty input counts as valid here, because bt_Ok_Click rejects an empty name before
            // calling this.
            if (strComputerName.Length == 0)
            {
                return true;
            }
            // as per DeT(PRM) team, we no more need to refer regex from RFC 1123, so we compare against the name that suits the client PC.
            string regex = "^[^ `~!@#$^&*()=+\\[\\]{}\\\\|;:'\",<>/?]+$";
            // The pattern needs at least one character and rejects any space or listed symbol, so
            // srv-01.local passes while my server fails.
            Regex REGEX = new Regex(regex);
            Match REGEXMatch = REGEX.Match(strComputerName);
            if (REGEXMatch.Success == true)
            {
                return true;
            }
            else
            {
                MessageBox.Show(String.Format(ResourceHelper.GetString("ErrorInvalidComputerName"), strComputerName), ResourceHelper.GetString("ServerSet"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}
