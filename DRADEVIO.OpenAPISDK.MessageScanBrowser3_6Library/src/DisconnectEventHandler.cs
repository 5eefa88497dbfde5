namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Disconnect Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Disconnect Event Handler Args</param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
}
