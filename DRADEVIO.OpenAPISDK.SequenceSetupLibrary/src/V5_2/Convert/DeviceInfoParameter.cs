/*
 * Builds the SDK DeviceInfo object from the device's get-device-info response. There is only a
 * response direction here. A twenty-row table of path pairs is passed with the response and a new
 * DeviceInfo to CopyValue.CopyTo, with false as the first argument. Each row maps a field to the
 * field of the same name on the SDK type, so the SDK object mirrors the message field by field.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

        public static DeviceInfo ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input
            )
        {
            // Twenty rows, from DeviceInformation through MFPConfigurationInformation. Every row
            // uses the same field name on both sides. A field missing from this table is not
            // carried into DeviceInfo by this method, even if the message holds it.
            string[,] parameters =
            {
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

            // A new DeviceInfo is created on every call, so callers never share one result object
            // through this converter.
            DeviceInfo conv = new DeviceInfo();
            // False as the first argument matches every other message-to-SDK conversion in this
            // folder. Request conversions pass true instead.
            new CopyValue().CopyTo(false, parameters, input, conv);
            return conv;
        }
    }
}
