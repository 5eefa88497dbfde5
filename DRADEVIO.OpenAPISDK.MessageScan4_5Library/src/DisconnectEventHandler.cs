namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Disconnect Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Disconnect Event Handler Args</param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
}
