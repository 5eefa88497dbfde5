/*
 * Converts the close-screen exchange. The device's DevReqExtCloseScreen request becomes an SDK
 * ReqCloseScreen, and the SDK's ResCloseScreen answer becomes the DevResExtCloseScreen sent back.
 * Each direction pairs dotted member names, message side first, and hands them to CopyValue.CopyTo
 * with a new output object: false for message-to-SDK, true for SDK-to-message.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using IFSDKRes = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventCloseScreenParameter
    {
        #region Request
        public static IFSDK.ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Seven members are paired. Besides the usual registration, device, user and session
            // context, they include ScanSetting, Screen and BoxSetting.
            string[,] arrayName =
            {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };

            var output = new IFSDK.ReqCloseScreen();
            new CopyValue().CopyTo(false, arrayName, input, output);

            return output;
        }
        #endregion

        #region Response
        public static DevResExtCloseScreen ToResMessage(IFSDKRes.ResCloseScreen input)
        {
            // Only Result and DisplayError are paired, so they are the only members this response
            // mapping names.
            string[,] arrayName =
            {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };

            var output = new DevResExtCloseScreen();
            new CopyValue().CopyTo(true, arrayName, input, output);

            return output;
        }
        #endregion
    }
}
