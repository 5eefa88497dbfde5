/*
 * Turns the device-information reply, AppResExtGetDeviceInfo, into the SDK's DeviceInfo object.
 * The conversion is table driven: an 18-row ParameterTable names each top-level section, from
 * DeviceInformation to EquippedHardKey, under the same member name on both sides. CopyValue.CopyTo
 * is called once with false, the value every response converter here passes. Only ToResSdkIF is
 * defined, so there is no request conversion for this call.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        { }

        public static SDKSequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // To carry another section across, add a row whose first column is
            // "AppResExtGetDeviceInfo.<member>" and whose second is "DeviceInfo.<member>"; the
            // prefixes match the input and output type names.
            string[,] ParameterTable =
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
                {"AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"}
            };
            // A new DeviceInfo and CopyValue are made on each call, so separate calls never return
            // the same output object.
            SDKSequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new SDKSequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);            
            return output;
        }
    }
}
