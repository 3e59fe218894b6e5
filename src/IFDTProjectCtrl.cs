namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// FDTプロジェクト設定コントロールの外部公開メソッドを提供するインターフェイス
    /// </summary>
    public interface IFDTProjectCtrl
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
        #endregion
    }
}
