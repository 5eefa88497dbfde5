namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Get Data Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Get Data Event Handler Args</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
