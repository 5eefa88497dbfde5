/*
 * Converts the SDK's ReqStartStopPolling into the AppReqExtStartStopPolling message. Session,
 * ApplicationRegistration, StartStopUserDataScanSetting and UserDataScanInfo are paired by dotted
 * name and passed with a new message object to CopyValue.CopyTo using the true flag.
 */
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class StartStopPollingParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is used only through
        /// ToReqMessage.
        /// </summary>
        private StartStopPollingParameter()
        {
        }

        public static MESSAGE.AppReqExtStartStopPolling ToReqMessage(IFSDK.ReqStartStopPolling input)
        {
            // Requestを設定する
            string[,] arrayName =
            {
                { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" }
                };

            var output = new MESSAGE.AppReqExtStartStopPolling();
            // The flag is true because the output is the message type.
            new CopyValue().CopyTo(true, arrayName, input, output);
            
            return output;
        }
    }
}
