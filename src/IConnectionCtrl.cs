namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// 接続設定コントロールの外部公開メソッドを提供するインターフェイス
    /// </summary>
    public interface IConnectionCtrl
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
        /// 使用する製品情報の設定
        /// </summary>
        /// <param name="ProductType">製品種類</param>
        void SetProductType(PrmProductType ProductType);
        #endregion
    }
}
