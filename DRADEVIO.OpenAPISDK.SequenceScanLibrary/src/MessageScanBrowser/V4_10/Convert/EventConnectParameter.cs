/*
 * Converts the connect exchange between the device message types and the SDK types. An incoming
 * DevReqExtConnect becomes a ReqConnect, and the SDK's ResConnect becomes the DevResExtConnect
 * returned to the device. Each method pairs dotted member names, message side first, and passes
 * them to CopyValue.CopyTo with a newly created output.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using IFSDKRes = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventConnectParameter
    {
        #region Request
        public static IFSDK.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Session is not among the request pairs. It appears only in the response table below,
            // alongside Result.
            string[,] arrayName =
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            var output = new IFSDK.ReqConnect();
            new CopyValue().CopyTo(false, arrayName, input, output);

            return output;
        }
        #endregion

        #region Response
        public static DevResExtConnect ToResMessage(IFSDKRes.ResConnect input)
        {
            string[,] arrayName =
            {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            var output = new DevResExtConnect();
            // The flag is true because the output is the message type.
            new CopyValue().CopyTo(true, arrayName, input, output);

            return output;
        }
        #endregion
    }
}
