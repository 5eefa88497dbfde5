namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Notify screen data event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Notify screen data event handler args</param>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);
}
