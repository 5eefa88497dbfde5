/*
 * Builds the SDK-side DeviceInfo from a message-layer AppResExtGetDeviceInfo response. The only
 * method names fifteen member pairs in a table, creates an empty DeviceInfo and hands both objects
 * and the table to CopyValue.CopyTo, then returns the filled object. No request conversion is
 * defined here, only the response direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class DeviceInfoParameter
    {

        /// <summary>
        /// Private constructor keeps the class from being instantiated; callers use the static
        /// ToResSdkIF directly.
        /// </summary>
        private DeviceInfoParameter() { }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member path on the message response (left) with the same-named
            // member on DeviceInfo (right); a DeviceInfo member with no row here is never named to
            // CopyTo by this method.
            string[,] ParameterTable = 
            {
                {"AppResExtGetDeviceInfo.DeviceInformation",                   "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation",                   "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation",                   "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation",                   "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation",                   "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation",                   "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation",                   "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact",                   "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction",                   "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD",                   "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList",                   "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability",                   "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation",                   "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation",                   "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation",                   "DeviceInfo.JobLogInformation"},
			};

            //Instantiate the SDK I/F response parameter class
            DeviceInfo output = new DeviceInfo();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // The false flag matches the other response conversions in this folder, while request
            // conversions pass true. Output is a fresh DeviceInfo, so any member CopyTo leaves
            // unset keeps its constructor default.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
