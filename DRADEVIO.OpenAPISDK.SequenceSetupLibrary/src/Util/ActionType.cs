namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数台通信クラスが実行した処理の種類です。AppRequestResultEventArgs.ActionType で通知されます。
    /// </summary>
    public enum ActionType
    {
        /// <summary>アプリケーション登録</summary>
        SetApplication,
        /// <summary>アプリケーション削除</summary>
        DeleteApplication,
        /// <summary>アカウント割当機能の有効無効設定</summary>
        SetAccountMapConfiguration,
        /// <summary>アカウント割当設定</summary>
        SetAccountMap,
    }
}
