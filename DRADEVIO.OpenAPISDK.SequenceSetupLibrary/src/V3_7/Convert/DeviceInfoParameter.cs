/*
 * Converts a device-information response message into the SDK DeviceInfo type. The one static
 * method lists seventeen top-level properties, from DeviceInformation to InputDeviceInformation,
 * in a path table. It then has CopyValue.CopyTo copy them into a new DeviceInfo. This file has no
 * request conversion.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }

        /// <summary>
        /// The SDK result type here is DeviceInfo rather than a Res-prefixed type, and the right
        /// column of the table uses the DeviceInfo prefix to match.
        /// </summary>
        public static SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a top-level property of the response message, on the left, with the
            // property of the same name on DeviceInfo, on the right.
            string[,] ParameterTable =
            {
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
            };

            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo sdkOutIF =
                new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // false is passed here as in every response conversion. The filled DeviceInfo is
            // returned as it is, with no work after the copy.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            return sdkOutIF;
        }
    }
}
