/*
 * Maps a device-information response from the internal message type onto the external DeviceInfo
 * type through one static method. The method builds a table of twenty path pairs, each giving an
 * internal member path in the first column and the same-named external path in the second, then
 * hands it, the input and a new result to CopyValue.CopyTo. No state is kept between calls,
 * because each call creates its own CopyValue and result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of DeviceInfoParameter
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private DeviceInfoParameter() { }

        /// <summary>
        /// Convert internal IF AppResExtGetDeviceInfo to external IF DeviceInfo
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // variables required for conversion
            string[,] parameters = {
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
                {"AppResExtGetDeviceInfo.MFPConfigurationInformation", "DeviceInfo.MFPConfigurationInformation"},
        };

            // The result starts freshly constructed, and DeviceInfo members that no table row
            // names are not handed to CopyTo.
            DeviceInfo result = new DeviceInfo();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // The response-direction conversions in these classes pass false and the
            // request-direction ones pass true, while the table keeps internal-first column order
            // either way. Nothing from CopyTo is checked here.
            copyVal.CopyTo(false, parameters, input, result);

            // The same object CopyTo filled is returned, and a new one is made on every call, so
            // callers never share output.
            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
