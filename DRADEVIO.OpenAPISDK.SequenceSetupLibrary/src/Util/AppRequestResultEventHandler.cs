namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数台通信クラスが1台分の通信結果を通知するコールバックです。
    /// </summary>
    /// <param name="sender">通知元の複数台通信クラス</param>
    /// <param name="e">通信結果と、最後の通知かどうか</param>
    public delegate void AppRequestResultEventHandler(object sender, AppRequestResultEventArgs e);
}
