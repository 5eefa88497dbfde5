/*
 * Turns the device's DevRptExtJobStatus report into the SDK's RptJobStatus. Only a message-to-SDK
 * method exists for this report, and it uses the false flag like the other inbound converters.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventJobStatusParameter
    {
        #region Report
        public static IFSDK.RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // JobInformation is the one member beyond the session, registration, device and user
            // context shared with the other events.
            string[,] arrayName =
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }

            };

            var output = new IFSDK.RptJobStatus();
            new CopyValue().CopyTo(false, arrayName, input, output);
            return output;
        }
        #endregion
    }
}
