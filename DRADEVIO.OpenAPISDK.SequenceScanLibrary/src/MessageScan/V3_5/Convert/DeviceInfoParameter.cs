/*
 * Builds the SDK-side DeviceInfo from an AppResExtGetDeviceInfo response. It does this by handing
 * CopyValue.CopyTo a table of member-name pairs and a freshly created DeviceInfo to fill. Each of
 * the fifteen rows pairs a member on the response type with the member of the same name on
 * DeviceInfo. Conversion runs only from message to SDK; no reverse method exists here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// The result is always a new DeviceInfo object; the input object itself is never returned.
        /// </summary>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
       {
            // Column 0 names the AppResExtGetDeviceInfo member and column 1 the DeviceInfo member,
            // each prefixed by its type name. A member left out of this table is not named to
            // CopyTo, so a field added to both types needs a row here.
            string[,] sets = {
                        { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                        { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                        { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                        { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                        { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                        { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                        { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                        { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                        { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                        { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                        { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                        { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                        { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                        { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                        { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
                        };        
           DeviceInfo retValue = new DeviceInfo();

            CopyValue cloner = new CopyValue();
            // The flag is false here, as in every message-to-SDK conversion in these files; the
            // SDK-to-message conversions pass true.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }
    }

}
