namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Confirm Start Job Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Confirm Start Job Event Handler Args</param>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
}
