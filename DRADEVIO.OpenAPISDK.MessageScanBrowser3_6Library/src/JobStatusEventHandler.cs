namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Job Status Event delegate
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">Job Status Event Handler Args</param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
