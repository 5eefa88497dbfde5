namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Notify close screen event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Notify close screen event handler args</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
