/*
 * Turns the MessageSetup5_2 get-device-info reply into the SDK DeviceInfo object. A twenty-row
 * table names each reply section and the matching DeviceInfo member. CopyValue.CopyTo is given
 * that table, the reply and a freshly created DeviceInfo. Only the reply side is converted here;
 * there is no request method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// Private constructor; the converter is used only through the static ToResSdkIF.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Returns a DeviceInfo created inside this call, so no two conversions share one result
        /// object.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // The left column holds the reply-side path and the right the DeviceInfo-side path.
            // This is the same column order the request converters use, even though data flows the
            // other way here. A reply section with no row, for example one newly added to
            // AppResExtGetDeviceInfo, has no counterpart named in this table, so supporting it
            // needs a row here and a matching DeviceInfo member.
            string[,] DeviceInfo_AppResExtGetDeviceInfo = new string[,] {
                                                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                                                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                                                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                                                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                                                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                                                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                                                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                                                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                                                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                                                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                                                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                                                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                                                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                                                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                                                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
                                                {"AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"},
                                                {"AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"},
                                                {"AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"},
                                                {"AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea"},
                                                {"AppResExtGetDeviceInfo.MFPConfigurationInformation", "DeviceInfo.MFPConfigurationInformation"}
            };

            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // False is the flag that every ToResSdkIF in these converters passes.
            copyValue.CopyTo(false, DeviceInfo_AppResExtGetDeviceInfo, input, deviceInfo);

            return deviceInfo;

        }
    }
}
