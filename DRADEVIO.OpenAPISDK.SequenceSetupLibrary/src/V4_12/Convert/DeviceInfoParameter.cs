/*
 * Converts the output of GetDeviceInfo() into the SDK's DeviceInfo response object. The single
 * static method builds a table of member-name pairs, creates an empty DeviceInfo, and hands the
 * input, the new object and the table to a fresh CopyValue, whose CopyTo fills the target. Nothing
 * is set by hand afterwards. The class holds no state, and its private constructor leaves it
 * usable only through that static method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetDeviceInfo()
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Constructor of DeviceInfoParameter class
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// <para>Convert from returned output class of GetDeviceInfo() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetDeviceInfo()</param>
        /// <returns>The Response message class</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member path on AppResExtGetDeviceInfo with the path of the same
            // name on DeviceInfo, twenty rows in all. The left column is the message-library type
            // and the right column is the SDK type, the same column order the request-side
            // converters use.
            String[,] filter = new String[,] {
            { "AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation" },
            { "AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation" },
            { "AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation" },
            { "AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation" },
            { "AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation" },
            { "AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation" },
            { "AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation" },
            { "AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact" },
            { "AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction" },
            { "AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD" },
            { "AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList" },
            { "AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability" },
            { "AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation" },
            { "AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation" },
            { "AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation" },
            { "AppResExtGetDeviceInfo.AccountMapOperationMethod","DeviceInfo.AccountMapOperationMethod" },
            { "AppResExtGetDeviceInfo.InputDeviceInformation","DeviceInfo.InputDeviceInformation" },
            { "AppResExtGetDeviceInfo.EquippedHardKey","DeviceInfo.EquippedHardKey" },
            { "AppResExtGetDeviceInfo.RemainingContentArea","DeviceInfo.RemainingContentArea" },
            { "AppResExtGetDeviceInfo.MFPConfigurationInformation","DeviceInfo.MFPConfigurationInformation" },
            };
            DeviceInfo output = new DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // Passing false marks this as a response-side copy. Every ToResSdkIF and ToRptSdkIF in
            // these converters passes false, while every ToReqMessage passes true.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
