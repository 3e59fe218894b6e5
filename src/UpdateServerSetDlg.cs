using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Inter = Welbetor.Prm.Internal.Common;

namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// PRMサーバプロパティ - 更新中画面クラス
    /// </summary>
    public partial class UpdateServerSetDlg : Form
    {

        #region PRIVATE_被参照メンバ変数
       
        /// <summary>
        /// 処理中ステータス
        /// </summary>
        private int m_Result;

        /// <summary>
        /// サーバセット情報へアクセスするクラス
        /// </summary>
        private Inter.ServerSetInfo m_SetInfo;
        #endregion

        #region PRIVATE_フィールド
        /// <summary>
        /// サーバセットメンバのリスト
        /// </summary>
        private List<Inter.PrmServerSetMember> m_SetMemberList;

        /// <summary>
        /// データを取得する場合
        /// </summary>
        private bool m_bGetData;

        /// <summary>
        /// PRMサーバ
        /// </summary>
        private string m_strPRMServer;

        /// <summary>
        /// サーバがPRMか
        /// </summary>
        private bool m_bIsPRMServer;
        #endregion

        #region PUBLIC_コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strPRMServer">対象PRMマシン名</param>
        /// <param name="SetMemberList">PRM構成情報Vectors</param>
        /// <param name="bGetData">データを取得するか</param>
        /// <param name="bIsPRMServer">サーバがPRMか</param>
        public UpdateServerSetDlg(string strPRMServer, List<Inter.PrmServerSetMember> SetMemberList, bool bGetData, bool bIsPRMServer)
        {
            // Controls must exist before LoadResource replaces their designer text with localized
            // strings.
            InitializeComponent();
            LoadResource();
            PicBox.Show();
            m_SetInfo = new Welbetor.Prm.Internal.Common.ServerSetInfo();
            // The dialog works on the caller's list, so reads and writes are visible to the caller.
            m_SetMemberList = SetMemberList;
            m_bGetData = bGetData;
            m_strPRMServer = strPRMServer;
            m_bIsPRMServer = bIsPRMServer;
        }
        #endregion

        #region PUBLIC_公開メソッド

        /// <summary>
        /// プロパティウィンドウ - 取得結果値
        /// </summary>
        /// <returns>処理結果</returns>
        public int GetResultValue()
        {
            // Meaningful only after the dialog closes; before the worker runs it is zero.
            return m_Result;
        }
        #endregion

        #region PRIVATE_非公開メソッド

        /// <summary>
        /// BackgroundWorker - DoWorkイベント
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it must not touch controls; m_Result is the only outcome
            // the caller sees.
            // A read or write that throws leaves a failure code, not the earlier result.
            try
            {
                if (m_bGetData)
                {
                    // Clearing in place before the read keeps the caller's list from mixing old
                    // members with the new ones.
                    m_SetMemberList.Clear();
                    // Validation runs only after a successful read and only for a PRM server; its code
                    // then replaces the read's S_OK.
                    if ((m_Result = m_SetInfo.GetPrmServerSet(m_strPRMServer, ref m_SetMemberList)) == PrmResultStatus.S_OK)
                    {
                        if (m_bIsPRMServer)
                            m_Result = m_SetInfo.ValidateServerSetMember(m_strPRMServer, m_SetMemberList);
                    }
                }
                else
                {
                    // Write path: the caller's list is sent as is, then validated under the same rule
                    // as the read.
                    if ((m_Result = m_SetInfo.SetPrmServerSet(m_strPRMServer, m_SetMemberList)) == PrmResultStatus.S_OK)
                    {
                        if (m_bIsPRMServer)
                            m_Result = m_SetInfo.ValidateServerSetMember(m_strPRMServer, m_SetMemberList);
                    }
                }
            }
            catch (Exception)
            {
                m_Result = PrmResultStatus.E_ACCESS_FAILED;
            }
        }

        /// <summary>
        /// ダイアログ - Shownイベント
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void UpdateServerSetDlg_Shown(object sender, EventArgs e)
        {
            // Starting in Shown lets the window paint before the work begins.
            backgroundWorker1.RunWorkerAsync(m_SetMemberList);
            // Pumping messages keeps the wait window painting while the worker runs; the dialog
            // closes only when the worker is done, whatever the result code.
            while (backgroundWorker1.IsBusy)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // Always OK, even on failure; callers must check GetResultValue.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 各コントロールが使用するリソースデータを読み込む
        /// </summary>
        private void LoadResource()
        {
            lb_Connecting1.Text = ResourceHelper.GetString("ConnectingMsg1");
            lb_Connecting2.Text = ResourceHelper.GetString("ConnectingMsg2");

            this.Text = ResourceHelper.GetString("UpdateDlgTitle");
        }

        #endregion 
    }
}
