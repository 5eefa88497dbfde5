namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Get Control Data Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Get Control Data Event Handler Args</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
}
