/*
 * Converts the confirm-start-job exchange. ToReqSdkIF maps the device's DevReqExtConfirmStartJob
 * into the SDK's ReqConfirmStartJob, and ToResMessage maps the SDK's ResConfirmStartJob back into
 * DevResExtConfirmStartJob. Both use the same pattern: a table of dotted name pairs with the
 * message type on the left, a new output object, and CopyValue.CopyTo with false going into the
 * SDK and true coming out of it.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using IFSDKRes = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventConfirmStartJobParameter
    {
        #region Request
        public static IFSDK.ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Preview is the one member here beyond the shared registration, device, user and
            // session context.
            string[,] arrayName =
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };

            var output = new IFSDK.ReqConfirmStartJob();
            new CopyValue().CopyTo(false, arrayName, input, output);

            return output;
        }
        #endregion

        #region Response
        public static DevResExtConfirmStartJob ToResMessage(IFSDKRes.ResConfirmStartJob input)
        {
            // This response has the same two-member shape as the close-screen response: Result
            // plus DisplayError.
            string[,] arrayName =
            {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };

            var output = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, arrayName, input, output);

            return output;
        }
        #endregion
    }
}
