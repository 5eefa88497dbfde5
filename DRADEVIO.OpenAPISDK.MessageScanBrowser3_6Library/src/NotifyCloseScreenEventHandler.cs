namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Notify Close Screen Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Notify Close Screen Event Handler Args</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
