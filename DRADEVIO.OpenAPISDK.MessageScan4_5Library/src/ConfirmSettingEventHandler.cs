namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// Setting confirmation Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Setting confirmation Event Handler Args</param>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);
}
