namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Get Screen Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Get Screen Event Handler Args</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
}
