namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Close Screen Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Close Screen Event Handler Args</param>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
}
