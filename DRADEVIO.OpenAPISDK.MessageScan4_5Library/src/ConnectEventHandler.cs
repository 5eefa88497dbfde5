namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Connect Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Connect Event Handler Args</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
