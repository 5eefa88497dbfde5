/*
 * Converts the device-information response from the message library's AppResExtGetDeviceInfo into
 * the SDK's DeviceInfo. Its single static method builds a table of dotted member names, pairs each
 * message member with its SDK counterpart, and hands the table, the input and a new DeviceInfo to
 * CopyValue.CopyTo before returning that new object.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class DeviceInfoParameter
    {
        #region Response
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row reads {message-side name, SDK-side name}, so here the left column names the
            // input type. A field added to either type needs its own row here to become part of
            // the mapping.
            string[,] arrayName =
            {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
            };
            var output = new DeviceInfo();
            // The false flag goes with this direction, message object in and SDK object out. The
            // converters going the other way pass true.
            new CopyValue().CopyTo(false, arrayName, input, output);
            return output;
        }
        #endregion
    }
}
