namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Optional Authentication Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Optional Authentication Event Handler Args</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
