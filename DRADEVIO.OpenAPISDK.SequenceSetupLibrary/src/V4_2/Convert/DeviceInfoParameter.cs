/*
 * Converts the device-information response from the message library into the SDK DeviceInfo type;
 * only this one direction is defined. The table carries eighteen groups, including device,
 * scanner, OpenAPI, authentication, panel and network information, each under the same name on
 * both sides. The whole object is filled by a single CopyTo call with false, as in the other
 * response converters.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }


        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // The message path is on the left and the SDK path on the right. Rows name whole
            // groups such as HDD or Capability rather than their inner fields, so the table stays
            // short even though those members are nested.
            var apiInput = new string[,] {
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
			{ "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
			{ "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod" },
			{ "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation" },
			{ "AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey" }
};

            // A new DeviceInfo is created on each call and handed to the caller.
            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);



            return sdkIF;

        }
    }
}
