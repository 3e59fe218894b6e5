/*
 * A settings panel for choosing how a client reaches its PRM server: either one server name typed
 * into a text box, or an ordered list of named server sets, each paired with a server.
 * InitializeControl must run first; it reads the stored connection list into
 * m_ServerSetConnectionList and, unless in trial mode, UpdateData(false) copies that list into the
 * controls. The Add, Edit, Remove, Up, Down, text and radio handlers change only the controls and
 * enable Apply to mark unsaved changes. bt_Apply_Click then runs UpdateData(true) to rebuild the
 * list from the controls, and SaveConnectionSetting writes the mode and the list. Deactivate
 * offers to apply any pending changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using Welbetor.Prm.Internal.Common;

namespace Welbetor.Prm.Internal.Tool
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [ProgId("PRMSetupControl.ConnectionCtrl")]
    public partial class ConnectionCtrl : UserControl , IConnectionCtrl
    {
        #region member variable
        /// <summary>
        /// Set only through SetProductType; it is read inside InitializeControl, so it must be set
        /// before that call to hide anything.
        /// </summary>
        private PrmProductType m_ProductType;
        /// <summary>
        /// Created in InitializeControl and used for every read and write of the stored settings,
        /// so Apply and the load and save helpers depend on InitializeControl having run.
        /// </summary>
        private ServerSetInfo m_SetInfo;
        /// <summary>
        /// Holds connections between storage and the controls: the entry with an empty server set
        /// name stands for the single server, and every other entry is one list row.
        /// </summary>
        private List<PrmClientServerSetConnection> m_ServerSetConnectionList;

        #endregion

        #region "control events"
        /// <summary>
        /// The designer builds every child control here, before any handler below can be reached.
        /// </summary>
        public ConnectionCtrl()
        {
            InitializeComponent();

            // Selects the whole server name on focus, so typing replaces it rather than adding to
            // it.
            this.txt_PRMServer.GotFocus += new EventHandler( textBox_GotFocus );

        }

        /// <summary>
        /// Initialize Control
        /// </summary>
        /// <param name="bTrialMode">true - trial mode / false - live mode</param>
        public void InitializeControl( bool bTrialMode )
        {
            // Captions come from resources before any data loads, so the labels are the same in
            // trial and live mode.
            LoadResource();

            // A fresh list and settings object on each call, so a second call does not keep rows
            // from the first.
            m_SetInfo = new ServerSetInfo();
            m_ServerSetConnectionList = new List<PrmClientServerSetConnection>();
            int iRes = m_SetInfo.GetPrmServerSetConnectionList( PrmServerSetConnectionType.LoginServer
                                                                , ref m_ServerSetConnectionList );
            // A failed read throws instead of showing a message, so the caller decides how a
            // control that cannot load is handled.
            if ( ( int )ServerSetPrmErrorDefine.SERVERSET_ERROR_NONE != iRes )
            {
                string strMsg = string.Format( ResourceHelper.GetString( "ErrorLoadConnection" )
                                                , System.Environment.NewLine
                                                , ResourceHelper.GetLoginErrorString( iRes ) );
                throw new Exception( strMsg );
            }

            // In trial mode the stored list is read but never shown, and the controls keep their
            // designer state.
            if ( false == bTrialMode )
            {
                // Filling the text box and setting the radio buttons raises TextChanged and
                // CheckedChanged, and both of them enable Apply.
                UpdateData( false );
                // For this product type only the single server box stays usable: the mode radios,
                // the server set list and the info button are hidden.
                if ( PrmProductType.PrmForCENTUM == m_ProductType )
                {
                    rd_Single.Visible = false;
                    rd_Multi.Visible = false;
                    MultiPanel.Visible = false;
                    bt_Info.Visible = false;
                }
                else if ( PrmProductType.PrmForFieldMate == m_ProductType )
                {
                    bt_Info.Visible = false;
                }
                // Undoes the Apply enabling caused by loading data in UpdateData, so a freshly
                // loaded panel shows no unsaved changes.
                bt_Apply.Enabled = false;
            }
        }

        /// <summary>
        /// Deactivate dialog
        /// </summary>
        public void Deactivate()
        {
            // Apply being enabled is the only marker of unsaved changes; answering No leaves them
            // unsaved and Apply still enabled.
            if (true == bt_Apply.Enabled)
            {
                string strMsg = string.Format( ResourceHelper.GetString( "MsgConnectionChanged" ), System.Environment.NewLine );
                if ( DialogResult.Yes == MessageBox.Show( this, strMsg
                                                    , ResourceHelper.GetString( "Connection" )
                                                    , MessageBoxButtons.YesNo
                                                    , MessageBoxIcon.Warning ) )
                {
                    // Goes through the normal Apply path, so an invalid single server name still
                    // cancels the save.
                    bt_Apply_Click( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// Set Product Type
        /// </summary>
        public void SetProductType( PrmProductType ProductType )
        {
            // Only records the value, and changes nothing on screen until InitializeControl reads
            // it.
            this.m_ProductType = ProductType;
        }

        /// <summary>
        /// Adds a row only when the dialog returns OK; any exception from building or showing the
        /// dialog is reported in a message box, not rethrown.
        /// </summary>
        private void bt_Add_Click( object sender, EventArgs e )
        {
            try
            {
                EditConnection dlg = new EditConnection();
                List<string> existingServerSet = new List<string>();
                for ( int i = 0; i < this.ConnectionList.Items.Count; i++ )
                {
                    // Every existing server set name goes to the dialog in lower case, for example
                    // "Plant1" is passed as "plant1".
                    existingServerSet.Add( ConnectionList.Items[i].Text.ToLower() );
                }
                dlg.SetExistingServerSet( existingServerSet );

                if ( dlg.ShowDialog() == DialogResult.OK )
                {
                    // The new row is selected, which raises SelectedIndexChanged and so updates
                    // the Edit, Remove, Up and Down buttons.
                    ListViewItem item = this.ConnectionList.Items.Add( dlg.ServerSetResult );
                    item.SubItems.Add( dlg.PRMServerResult );
                    item.Selected = true;
                    bt_Apply.Enabled = true;
                    // A list that has at least one row gives the info dialog something to show.
                    bt_Info.Enabled = true;
                }
                ConnectionList.Focus();
            }
            catch ( Exception ex )
            {
                ShowErrorMessage( ex, ResourceHelper.GetString( "ErrorShowDialog" ) );
            }
        }

        /// <summary>
        /// Does nothing but refocus the list when no row is selected; double click and Enter on the
        /// list also land here.
        /// </summary>
        private void bt_Edit_Click( object sender, EventArgs e )
        {
            try
            {
                if ( this.ConnectionList.SelectedItems.Count > 0 )
                {
                    ListViewItem sel = this.ConnectionList.SelectedItems[0];
                    // Column 1 holds the server name, matching the two columns set up in the
                    // designer.
                    EditConnection dlg = new EditConnection( sel.Text, sel.SubItems[1].Text );
                    List<string> existingServerSet = new List<string>();
                    for ( int i = 0; i < this.ConnectionList.Items.Count; i++ )
                    {
                        // The row being edited is left out, so the dialog only gets the names of
                        // the other rows.
                        if ( i != sel.Index )
                        {
                            existingServerSet.Add( ConnectionList.Items[i].Text.ToLower() );
                        }
                    }
                    dlg.SetExistingServerSet( existingServerSet );

                    if ( dlg.ShowDialog() == DialogResult.OK )
                    {
                        sel.Text = dlg.ServerSetResult;
                        sel.SubItems[1].Text = dlg.PRMServerResult;
                        bt_Apply.Enabled = true;
                    }
                }
                ConnectionList.Focus();
            }
            catch ( Exception ex )
            {
                ShowErrorMessage( ex, ResourceHelper.GetString( "ErrorShowDialog" ) );
            }
        }

        /// <summary>
        /// After removal the same index is selected again, or the new last row if the removed row
        /// was last: with three rows, removing index 2 leaves two rows and selects index 1.
        /// </summary>
        private void bt_Remove_Click( object sender, EventArgs e )
        {
            if ( this.ConnectionList.SelectedIndices.Count != 0 )
            {
                ListViewItem sel = this.ConnectionList.SelectedItems[0];
                int index = sel.Index;
                sel.Remove();
                if ( this.ConnectionList.Items.Count > 0 )
                {
                    if ( index == this.ConnectionList.Items.Count )
                    {
                        this.ConnectionList.Items[index - 1].Selected = true;
                    }
                    else
                    {
                        this.ConnectionList.Items[index].Selected = true;
                    }
                }
                else
                {
                    // With no rows left, the multi server info view has nothing to show.
                    this.bt_Info.Enabled = false;
                }
                // Removal counts as a change even when nothing is reselected.
                bt_Apply.Enabled = true;
            }
            ConnectionList.Focus();
        }

        private void bt_Apply_Click( object sender, EventArgs e )
        {
            // Only the single server name is validated; rows from the edit dialog are saved as
            // they are.
            if ( rd_Single.Checked == true )
            {//check whether or not prm server name is valid
                // An invalid name returns before anything is saved, leaving Apply enabled so the
                // change stays pending.
                if ( false == IsComputerNameValid( txt_PRMServer.Text ) )
                    return;
            }
            // The list is rebuilt from the controls right before saving, so it holds the text box
            // entry first and then every row in list order.
            UpdateData( true );
            int iRes = SaveConnectionSetting();
            if ( ( int )ServerSetPrmErrorDefine.SERVERSET_ERROR_NONE != iRes )
            {
                string strMsg = string.Format( ResourceHelper.GetString( "ErrorSaveConnection" )
                                                , System.Environment.NewLine
                                                , ResourceHelper.GetLoginErrorString( iRes ) );
                MessageBox.Show( this, strMsg
                                , ResourceHelper.GetString( "Connection" )
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Stop );
            }
            // Apply is disabled even when saving fails; the failure is only reported in the
            // message box above.
            bt_Apply.Enabled = false;
        }

        /// <summary>
        /// Shows the info dialog for the mode that is currently selected, and shows nothing if that
        /// mode has no server entered.
        /// </summary>
        private void bt_Info_Click( object sender, EventArgs e )
        {
            try
            {
                List<PrmClientServerSetConnection> connectionList = new List<PrmClientServerSetConnection>();
                ServerSetInfoDlg dlg = new ServerSetInfoDlg();
                if ( this.rd_Single.Checked == true )
                {
                    if ( this.txt_PRMServer.Text.Length != 0 )
                    {
                        PrmClientServerSetConnection connection = new PrmClientServerSetConnection();
                        connection.ServerSetName = "";
                        connection.PrmServerName = txt_PRMServer.Text;
                        connectionList.Add( connection );
                        // Single mode passes one entry with an empty server set name, the flag
                        // true and index 0.
                        dlg.SetConnectionInfo( true, connectionList, 0 );
                        dlg.ShowDialog();
                    }
                }
                else if ( this.rd_Multi.Checked == true )
                {
                    if ( ConnectionList.Items.Count != 0 )
                    {
                        for ( int i = 0; i < ConnectionList.Items.Count; i++ )
                        {
                            PrmClientServerSetConnection connection = new PrmClientServerSetConnection();
                            connection.ServerSetName = ConnectionList.Items[i].Text;
                            connection.PrmServerName = ConnectionList.Items[i].SubItems[1].Text;
                            connectionList.Add( connection );
                        }
                        // Passes the selected row's index, or 0 when no row is selected, so the
                        // dialog has a starting entry.
                        dlg.SetConnectionInfo( false, connectionList, ConnectionList.SelectedItems.Count == 0 ? 0 : ConnectionList.SelectedItems[0].Index );
                        dlg.ShowDialog();
                    }
                }
                ConnectionList.Focus();
            }
            catch ( Exception ex )
            {
                ShowErrorMessage( ex, ResourceHelper.GetString( "ErrorShowDialog" ) );
            }
        }

        /// <summary>
        /// Moves the selected row up one place by adding a copy above it and removing the original.
        /// </summary>
        private void bt_Up_Click( object sender, EventArgs e )
        {
            if ( ConnectionList.SelectedIndices.Count > 0 )
            {
                ListViewItem cur = ConnectionList.SelectedItems[0];
                if ( cur.Index > 0 )
                {
                    ListViewItem upper = ( ListViewItem )cur.Clone();
                    // With rows A, B, C and B selected, the copy goes in at index 0 (B, A, B, C),
                    // and removing the original leaves B, A, C with the copy selected.
                    ConnectionList.Items.Insert( cur.Index - 1, upper ).Selected = true;
                    ConnectionList.Items.Remove( cur );
                    bt_Apply.Enabled = true;
                }
            }
            ConnectionList.Focus();
        }

        /// <summary>
        /// Moves the selected row down one place; the last row is not moved.
        /// </summary>
        private void bt_Down_Click( object sender, EventArgs e )
        {
            if ( ConnectionList.SelectedIndices.Count > 0 )
            {
                ListViewItem cur = ConnectionList.SelectedItems[0];
                if ( cur.Index < ConnectionList.Items.Count - 1 )
                {
                    ListViewItem lower = ( ListViewItem )cur.Clone();
                    // Index + 2 places the copy after the next row: with A, B, C and A selected,
                    // inserting at 2 gives A, B, A, C, and removing the original leaves B, A, C.
                    ConnectionList.Items.Insert( cur.Index + 2, lower ).Selected = true;
                    ConnectionList.Items.Remove( cur );
                    bt_Apply.Enabled = true;
                }
            }
            ConnectionList.Focus();
        }
        #endregion

        #region "Function - LoadPrmServerSetConnectionList"
        /// <summary>
        /// Load connection informaition
        /// </summary>
        private int LoadConnectionSetting()
        {
            int iRes = 0;

            iRes = m_SetInfo.GetPrmServerSetConnectionList( PrmServerSetConnectionType.LoginServer
                                                            , ref m_ServerSetConnectionList );
            if ( ( int )ServerSetPrmErrorDefine.SERVERSET_ERROR_NONE != iRes )
            {
                string strMsg = string.Format( ResourceHelper.GetString( "ErrorLoadConnection" )
                                                , System.Environment.NewLine
                                                , ResourceHelper.GetLoginErrorString( iRes ) );
                MessageBox.Show( this, strMsg
                                , ResourceHelper.GetString( "Connection" )
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Stop );
            }

            return iRes;
        }

        /// <summary>
        /// Save connection informaition
        /// </summary>
        private int SaveConnectionSetting()
        {
            int iRes = 0;
           
            PrmServerSetConnectionType emConnectionType = rd_Single.Checked ? PrmServerSetConnectionType.Individual : PrmServerSetConnectionType.Common;
            iRes = m_SetInfo.SetMultiServerMode( emConnectionType );
            // The list is saved even when the mode save fails; the mode's failure comes first.
            int iListRes = m_SetInfo.SetPrmServerSetConnectionList( PrmServerSetConnectionType.LoginServer
                                                    , this.m_ServerSetConnectionList );
            // The list's result is returned only when the mode was saved without error, so a
            // nonzero return may come from either call.
            if ( ( int )ServerSetPrmErrorDefine.SERVERSET_ERROR_NONE == iRes )
                iRes = iListRes;
            return iRes;
        }
        #endregion

        #region "Function - UpdateData"
        /// <summary>
        /// Update data
        /// </summary>
        /// <param name="bCtrlToVar">true - copy from control to variable , false - copy from variable to control</param>
        private void UpdateData( bool bCtrlToVar )
        {
            if ( true == bCtrlToVar )
            {
                // Clearing first means the list shows only the controls, with no leftover stored
                // entries.
                this.m_ServerSetConnectionList.Clear();
                // The entry with an empty name carries the single server name, even when multi
                // mode is selected, so both settings are saved.
                PrmClientServerSetConnection defaultConnection = new PrmClientServerSetConnection();
                defaultConnection.ServerSetName = "";
                defaultConnection.PrmServerName = this.txt_PRMServer.Text;
                this.m_ServerSetConnectionList.Add( defaultConnection );

                for ( int i = 0; i < this.ConnectionList.Items.Count; i++ )
                {
                    PrmClientServerSetConnection connection = new PrmClientServerSetConnection();
                    connection.ServerSetName = this.ConnectionList.Items[i].Text;
                    connection.PrmServerName = this.ConnectionList.Items[i].SubItems[1].Text;
                    this.m_ServerSetConnectionList.Add( connection );
                }
            }
            else
            {
                for ( int i = 0; i < this.m_ServerSetConnectionList.Count; i++ )
                {
                    // An empty server set name marks the single server entry; if there are
                    // several, the last one ends up in the text box.
                    if ( 0 == this.m_ServerSetConnectionList[i].ServerSetName.Length )
                    {
                        this.txt_PRMServer.Text = this.m_ServerSetConnectionList[i].PrmServerName;
                    }
                    else
                    {
                        // Rows are added and never cleared here, so this branch expects an empty
                        // list, which it has after InitializeControl.
                        ListViewItem item = this.ConnectionList.Items.Add( this.m_ServerSetConnectionList[i].ServerSetName );
                        item.SubItems.Add( this.m_ServerSetConnectionList[i].PrmServerName );
                    }
                }

                // The stored mode chooses the radio button and turns off the panel of the other
                // mode; Info needs at least one row in multi mode or a non-empty name in single
                // mode.
                if ( true == m_SetInfo.IsMultiServerMode() )
                {
                    this.rd_Single.Checked = false;
                    this.rd_Multi.Checked = true;
                    this.SinglePanel.Enabled = false;
                    if ( this.ConnectionList.Items.Count > 0 )
                    {
                        this.bt_Info.Enabled = true;
                    }
                    else
                    {
                        this.bt_Info.Enabled = false;
                    }
                }
                else
                {
                    this.rd_Single.Checked = true;
                    this.rd_Multi.Checked = false;
                    this.MultiPanel.Enabled = false;
                    if ( this.txt_PRMServer.Text == "" )
                    {
                        this.bt_Info.Enabled = false;
                    }
                    else
                    {
                        this.bt_Info.Enabled = true;
                    }
                }

                // No row is selected after loading, so this normally turns off all four row
                // buttons until the user picks a row.
                if ( ( this.ConnectionList.Items.Count == 0 || this.ConnectionList.SelectedItems.Count == 0 ) )
                {
                    this.bt_Edit.Enabled = false;
                    this.bt_Remove.Enabled = false;
                    this.bt_Up.Enabled = false;
                    this.bt_Down.Enabled = false;
                }
                else
                {
                    if ( this.ConnectionList.Items[0].Index == 0 )
                    {
                        this.bt_Up.Enabled = false;
                    }
                    else if ( this.ConnectionList.Items[0].Index == this.ConnectionList.Items.Count - 1 )
                    {
                        this.bt_Down.Enabled = false;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Any edit, including loading text in UpdateData, marks the settings as changed; Info
        /// depends on whether the box is empty.
        /// </summary>
        private void txt_PRMServer_TextChanged( object sender, EventArgs e )
        {
            this.bt_Apply.Enabled = true;
            if ( this.txt_PRMServer.Text == "" )
            {
                this.bt_Info.Enabled = false;
            }
            else
            {
                this.bt_Info.Enabled = true;
            }
        }

        /// <summary>
        /// Wired only to rd_Single; since both radios share one parent, switching to multi also
        /// clears rd_Single and lands here.
        /// </summary>
        private void rd_Single_CheckedChanged( object sender, EventArgs e )
        {
            bt_Apply.Enabled = true;
            if ( this.rd_Single.Checked == true )
            {
                // Only the panel of the chosen mode stays enabled, so the inactive mode cannot be
                // edited, but its data is still saved.
                this.MultiPanel.Enabled = false;
                this.SinglePanel.Enabled = true;
                if ( this.txt_PRMServer.Text == "" )
                {
                    this.bt_Info.Enabled = false;
                }
                else
                {
                    this.bt_Info.Enabled = true;
                }
            }
            else
            {
                this.SinglePanel.Enabled = false;
                this.MultiPanel.Enabled = true;
                if ( this.ConnectionList.Items.Count > 0 )
                {
                    this.bt_Info.Enabled = true;
                }
                else
                {
                    this.bt_Info.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Double clicking an empty area with no selection reaches the edit handler, which does
        /// nothing then.
        /// </summary>
        private void ConnectionList_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            bt_Edit_Click( this, EventArgs.Empty );
        }

        private void ShowErrorMessage( Exception ex, string strTitle )
        {
            // Shows only the exception message; the stack trace and inner exceptions are not
            // shown.
            MessageBox.Show( this, ex.Message, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
        }

        /// <summary>
        /// Returns the result of the base call in every case, so the keys handled here are not
        /// marked as used and normal processing still runs.
        /// </summary>
        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            if ( ( msg.Msg == 0x100 ) || ( msg.Msg == 0x104 ) )       /*WM_KEYDOWN || WM_SYSKEYDOWN*/
            {
                switch ( keyData )
                {
                    // Enter runs the action of the focused button, edits the selected row if the
                    // list has focus, and otherwise applies pending changes.
                    case Keys.Return:
                        if ( this.bt_Info.Focused )
                        {
                            this.bt_Info_Click( this, EventArgs.Empty );
                        }
                        else if ( this.bt_Up.Focused )
                        {
                            this.bt_Up_Click( this, EventArgs.Empty );
                        }
                        else if ( this.bt_Down.Focused )
                        {
                            this.bt_Down_Click( this, EventArgs.Empty );
                        }
                        else if ( this.bt_Add.Focused )
                        {
                            this.bt_Add_Click( this, EventArgs.Empty );
                        }
                        else if ( this.bt_Edit.Focused )
                        {
                            this.bt_Edit_Click( this, EventArgs.Empty );
                        }
                        else if ( this.bt_Remove.Focused )
                        {
                            this.bt_Remove_Click( this, EventArgs.Empty );
                        }
                        else if ( this.ConnectionList.Focused && this.ConnectionList.SelectedItems.Count > 0 )
                        {
                            this.bt_Edit_Click( this, EventArgs.Empty );
                        }
                        else
                        {
                            // When Apply is disabled there are no pending changes, and Enter here
                            // does nothing more.
                            if ( this.bt_Apply.Enabled )
                            {
                                this.bt_Apply_Click( this, EventArgs.Empty );
                            }
                        }
                        break;

                    // Delete and Insert act only while the list has focus, so they do not
                    // interfere with editing the server name text box.
                    case Keys.Delete:
                        if ( this.ConnectionList.Focused )
                        {
                            this.bt_Remove_Click( this, EventArgs.Empty );
                        }
                        break;

                    case Keys.Insert:
                        if ( this.ConnectionList.Focused )
                        {
                            this.bt_Add_Click( this, EventArgs.Empty );
                        }
                        break;
                }
            }
            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// Edit and Remove need a selected row; Up is off for the first row and Down for the last,
        /// for example with three rows and index 2 selected, Up is on and Down is off.
        /// </summary>
        private void ConnectionList_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( this.ConnectionList.Items.Count == 0
                || this.ConnectionList.SelectedItems.Count == 0 )
            {
                this.bt_Edit.Enabled = false;
                this.bt_Remove.Enabled = false;
                this.bt_Up.Enabled = false;
                this.bt_Down.Enabled = false;
            }
            else
            {
                this.bt_Edit.Enabled = true;
                this.bt_Remove.Enabled = true;
            }

            if ( this.ConnectionList.SelectedItems.Count > 0
                && this.ConnectionList.SelectedItems[0].Index != 0 )
            {
                this.bt_Up.Enabled = true;
            }
            else
            {
                this.bt_Up.Enabled = false;
            }

            if ( this.ConnectionList.SelectedItems.Count > 0
                && this.ConnectionList.SelectedItems[0].Index != ( this.ConnectionList.Items.Count - 1 ) )
            {
                this.bt_Down.Enabled = true;
            }
            else
            {
                this.bt_Down.Enabled = false;
            }
        }

        /// <summary>
        /// Only captions are changed; the names and layout of the controls stay as built by the
        /// designer.
        /// </summary>
        private void LoadResource()
        {
            this.rd_Single.Text = ResourceHelper.GetString( "SingleConnection" );
            this.rd_Multi.Text = ResourceHelper.GetString( "MultiConneciton" );
            this.lbl_PRMServer.Text = ResourceHelper.GetString( "PRMServer" );
            this.bt_Remove.Text = ResourceHelper.GetString( "Remove" );
            this.bt_Edit.Text = ResourceHelper.GetString( "Edit" );
            this.bt_Add.Text = ResourceHelper.GetString( "Add" );
            this.bt_Down.Text = ResourceHelper.GetString( "Down" );
            this.bt_Up.Text = ResourceHelper.GetString( "Up" );
            this.col_ServerSet.Text = ResourceHelper.GetString( "ServerSetName" );
            this.col_PRMServer.Text = ResourceHelper.GetString( "PRMServer" );
            this.bt_Info.Text = ResourceHelper.GetString( "ServerSetInfo" );
            this.bt_Apply.Text = ResourceHelper.GetString( "Apply" );
        }

        /// <summary>
        /// The cast means this handler must only be attached to TextBox controls; here that is only
        /// the server name box.
        /// </summary>
        private void textBox_GotFocus( object sender, EventArgs e )
        {
            TextBox txtBox = ( TextBox )sender;
            txtBox.SelectionStart = 0;
            txtBox.SelectionLength = txtBox.Text.Length;
        }

        /// <summary>
        /// Shows its own error box on failure, so callers only need to stop when it returns false.
        /// </summary>
        private bool IsComputerNameValid( string strComputerName )//check computer name valid
        {
            // An empty name passes, so single mode can be saved with no server.
            if ( strComputerName.Length == 0 )
                return true;

            // Allows one or more characters, none of which is a space or one of the listed
            // symbols: "srv-01" and "host.local" pass, while "srv 01" or "a/b" fail; the text box
            // allows at most 15 characters.
            const string _Valid = @"^[^ `~!@#$^&*()=+\[\]{}\\|;:'"",<>/?]+$";
            Regex rx = new Regex( _Valid );
            Match mx = rx.Match( strComputerName );
            if ( true == mx.Success )
                return true;
            else
            {
                string strMsg = string.Format( ResourceHelper.GetString( "ErrorInvalidComputerName" ),
                                                strComputerName );
                MessageBox.Show( this,
                                strMsg,
                                ResourceHelper.GetString( "ServerSet" ),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error );
                return false;
            }
        }
    }
}
