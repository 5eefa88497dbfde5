/*
 * Turns the device's DevRptExtNotifyCloseScreen report into the SDK's RptNotifyCloseScreen. Only
 * the message-to-SDK direction exists, through a name-pair table and CopyValue.CopyTo with the
 * false flag.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventNotifyCloseScreenParameter
    {
        #region Report
        public static IFSDK.RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // CloseInfo is the one member here beyond the registration, device and user context.
            // No Session row is listed.
            string[,] arrayName =
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };

            var output = new IFSDK.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, arrayName, input, output);
            return output;
        }
        #endregion
    }
}
