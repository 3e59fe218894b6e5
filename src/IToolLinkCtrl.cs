namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// ツールリンク設定コントロールの外部公開メソッドを提供するインターフェイス
    /// </summary>
    public interface IToolLinkCtrl
    {
        #region コントロールメソッド
        /// <summary>
        /// コントロールの初期化
        /// </summary>
        /// <param name="bTrialMode">試用モードでの起動かどうか</param>
        void InitializeControl(bool bTrialMode);

        /// <summary>
        /// コントロールの使用の終了（リソースのリリース処理を実行）
        /// </summary>
        void Deactivate();

        /// <summary>
        /// リンクエリアにツールリンク情報を追加
        /// </summary>
        /// <param name="strTitle">タイトル</param>
        /// <param name="strLink">ツールリンク</param>
        /// <param name="strArguments">パラメータ</param>
        void AppendLink(string strTitle, string strLink, string strArguments);

        /// <summary>
        /// リンクエリアに注釈情報を追加
        /// </summary>
        /// <param name="strComment">注釈</param>
        void AppendComment(string strComment);
        #endregion
    }

    /// <summary>
    /// 製品の種類
    /// </summary>
    public enum PrmProductType
    {
        /// <summary>
        /// Later members take implicit values 1 and 2; inserting a member anywhere but the end
        /// renumbers the ones after it.
        /// </summary>
        PrmClient = 0,                  // PRMクライアント
        PrmForCENTUM,                   // PRM for CENTUM
        PrmForFieldMate,                // PRM for Field Mate
    }
}
