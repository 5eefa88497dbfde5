namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Get Application configuration Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Get Application configuration Event Handler Args</param>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
}
