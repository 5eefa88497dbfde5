/*
 * Turns the device-information response message into the SDK DeviceInfo type in one direction
 * only. A table of twenty dotted path pairs maps each top-level block of the message, such as
 * scanner, panel, network, HDD and capability data, onto the field of the same name in DeviceInfo.
 * A new DeviceInfo and a new CopyValue are created for each call. CopyTo is called with the flag
 * set to false, the same value the other response converters use. The message path is in the first
 * column and the DeviceInfo path in the second.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// The private constructor leaves only the static ToResSdkIF as the way in.
        /// </summary>
        private DeviceInfoParameter() { }

        public static SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The leaf names match on both sides, so adding a block to the result means adding a
            // row with the same leaf under each type prefix. A block missing from this table is
            // not named to CopyTo.
            string[,] extOption = new string[,]
            {
                {
                    "AppResExtGetDeviceInfo.DeviceInformation",
                    "DeviceInfo.DeviceInformation",
                },
                {
                    "AppResExtGetDeviceInfo.ScannerInformation",
                    "DeviceInfo.ScannerInformation",
                },
                {
                    "AppResExtGetDeviceInfo.OpenAPIInformation",
                    "DeviceInfo.OpenAPIInformation",
                },
                {
                    "AppResExtGetDeviceInfo.AuthenticationInformation",
                    "DeviceInfo.AuthenticationInformation",
                },
                {
                    "AppResExtGetDeviceInfo.PanelInformation",
                    "DeviceInfo.PanelInformation",
                },
                {
                    "AppResExtGetDeviceInfo.NetworkInformation",
                    "DeviceInfo.NetworkInformation",
                },
                {
                    "AppResExtGetDeviceInfo.ScanFunctionInformation",
                    "DeviceInfo.ScanFunctionInformation",
                },
                {
                    "AppResExtGetDeviceInfo.UserContact",
                    "DeviceInfo.UserContact",
                },
                {
                    "AppResExtGetDeviceInfo.SupportFunction",
                    "DeviceInfo.SupportFunction",
                },
                {
                    "AppResExtGetDeviceInfo.HDD",
                    "DeviceInfo.HDD",
                },
                {
                    "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                    "DeviceInfo.AuthenticationDeviceList",
                },
                {
                    "AppResExtGetDeviceInfo.Capability",
                    "DeviceInfo.Capability",
                },
                {
                    "AppResExtGetDeviceInfo.PrintFunctionInformation",
                    "DeviceInfo.PrintFunctionInformation",
                },
                {
                    "AppResExtGetDeviceInfo.InputStringLimitation",
                    "DeviceInfo.InputStringLimitation",
                },
                {
                    "AppResExtGetDeviceInfo.JobLogInformation",
                    "DeviceInfo.JobLogInformation",
                },
                {
                    "AppResExtGetDeviceInfo.AccountMapOperationMethod",
                    "DeviceInfo.AccountMapOperationMethod",
                },
                {
                    "AppResExtGetDeviceInfo.InputDeviceInformation",
                    "DeviceInfo.InputDeviceInformation",
                },
                {
                    "AppResExtGetDeviceInfo.EquippedHardKey",
                    "DeviceInfo.EquippedHardKey",
                },
                {
                    "AppResExtGetDeviceInfo.RemainingContentArea",
                    "DeviceInfo.RemainingContentArea",
                },
                {
                    "AppResExtGetDeviceInfo.MFPConfigurationInformation",
                    "DeviceInfo.MFPConfigurationInformation",
                },
            };

            // The result starts empty. Its fields are filled only through the path pairs passed to
            // CopyTo below.
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ret = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue cv = new CopyValue();
            // The flag is false here, as in every response and report conversion in this folder.
            cv.CopyTo(false, extOption, input, ret);

            return ret;
        }
    }
}
