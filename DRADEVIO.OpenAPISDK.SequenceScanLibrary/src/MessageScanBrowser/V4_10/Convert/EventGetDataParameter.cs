/*
 * Converts the get-data exchange. The device's DevReqExtGetData is mapped into the SDK's
 * ReqGetData, and the SDK's ResGetData is mapped back into DevResExtGetData. Both directions build
 * a table of dotted name pairs, message type on the left, and let CopyValue.CopyTo fill a new
 * output object, with false for message-to-SDK and true for SDK-to-message.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using IFSDKRes = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventGetDataParameter
    {
        #region Request
        public static IFSDK.ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Screen and Langcode are the members here beyond the registration, device, session
            // and user context.
            string[,] arrayName =
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };

            var output = new IFSDK.ReqGetData();
            new CopyValue().CopyTo(false, arrayName, input, output);

            return output;
        }
        #endregion

        #region Response
        public static DevResExtGetData ToResMessage(IFSDKRes.ResGetData input)
        {
            // Type and OptionalMessageData are carried back together with Result.
            string[,] arrayName =
            {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };

            var output = new DevResExtGetData();
            new CopyValue().CopyTo(true, arrayName, input, output);

            return output;
        }
        #endregion
    }
}
