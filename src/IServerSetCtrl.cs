namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// サーバセット設定コントロールの外部公開メソッドを提供するインターフェイス
    /// </summary>
    public interface IServerSetCtrl
    {
        #region メソッド定義
        /// <summary>
        /// コントロールの初期化
        /// </summary>
        /// <param name="bTrialMode">試用モードでの起動かどうか</param>
        void InitializeControl(bool bTrialMode);

        /// <summary>
        /// コントロールの使用の終了
        /// </summary>
        void Deactivate();

        /// <summary>
        /// 使用するサーバー情報の設定
        /// </summary>
        /// <param name="ServerType">サーバーの種類</param>
        void SetServerType(PrmServerType ServerType);
        #endregion
    }

    /// <summary>
    /// サーバー種類
    /// </summary>
    public enum PrmServerType
    {
        /// <summary>
        /// Values are fixed explicitly and may be stored or compared as integers, so keep them
        /// stable.
        /// </summary>
        PrmServer = 0,                  // PRMサーバー         
        PrmAdvDiagServer = 1,           // Advanced Diagnosticsサーバー
        PrmDiagHistServer = 2,          // Device Diagnostics Historyサーバー
    }
}
