/*
 * Converts the SDK's ReqStartJob into the AppReqExtStartJob message. A table of nine dotted name
 * pairs, covering the job type, preview and scan settings, control-file settings,
 * image-transfer-protocol settings and box settings along with registration, session and user,
 * goes to CopyValue.CopyTo with the true flag.
 */
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is used only through
        /// ToReqMessage.
        /// </summary>
        private StartJobParameter()
        {
        }

        public static MESSAGE.AppReqExtStartJob ToReqMessage(IFSDK.ReqStartJob input)
        {
            // Requestを設定する
            string[,] arrayName =
            {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" }
            };

            var output = new MESSAGE.AppReqExtStartJob();
            // The flag is true because the output is the message type, matching the other
            // SDK-to-message converters.
            new CopyValue().CopyTo(true, arrayName, input, output);
            
            return output;
        }
    }
}
