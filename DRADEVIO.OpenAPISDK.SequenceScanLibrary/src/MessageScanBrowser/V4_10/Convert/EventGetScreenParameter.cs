/*
 * Converts the get-screen exchange. The device's DevReqExtGetScreen becomes the SDK's
 * ReqGetScreen, and the SDK's ResGetScreen becomes the DevResExtGetScreen returned. Each method
 * uses the same name-pair table with the message side first and calls CopyValue.CopyTo on a fresh
 * output object, passing false inbound and true outbound.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using IFSDKRes = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventGetScreenParameter
    {
        #region Request
        public static IFSDK.ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // EventInfo and Langcode are the members here beyond the registration, device, session
            // and user context.
            string[,] arrayName =
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };

            var output = new IFSDK.ReqGetScreen();
            new CopyValue().CopyTo(false, arrayName, input, output);

            return output;
        }
        #endregion

        #region Response
        public static DevResExtGetScreen ToResMessage(IFSDKRes.ResGetScreen input)
        {
            // Result and Screen are the only members this response mapping names.
            string[,] arrayName =
            {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };

            var output = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, arrayName, input, output);

            return output;
        }
        #endregion
    }
}
