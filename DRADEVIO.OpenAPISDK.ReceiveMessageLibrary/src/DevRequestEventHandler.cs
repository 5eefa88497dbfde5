using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// デバイスリクエストイベントハンドラデリゲート
    /// </summary>
    public delegate void DevReqMessageEventHandler(object sender, DevRequestEventArgs e);

     /// <summary>
     /// デバイスレポートイベントハンドラデリゲート
     /// </summary>
    public delegate void DevRptMessageEventHandler(object sender, DevReportEventArgs e);

}
