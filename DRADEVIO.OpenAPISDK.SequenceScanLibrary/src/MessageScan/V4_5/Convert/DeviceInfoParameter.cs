/*
 * Converts a device-info response from the 4.5 message library into the SDK's common DeviceInfo
 * type. ToResSdkIF pairs fifteen source member paths with target member paths, creates an empty
 * DeviceInfo and passes the table, the input and the new object to CopyValue.CopyTo, which does
 * the copying.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Has no fields, so calls never share state.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// ToResSdkIF is static, so this constructor is not needed to call it.
        /// </summary>
        public DeviceInfoParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo(Message level, in nested class item).examine AppResExtGetDeviceInfo definition</param>
        /// <returns>DeviceInfo(Common level, in nested class item).examine DeviceInfo definition</returns>
        public static DeviceInfo ToResSdkIF(
            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };
            // A new target is made on every call, so two calls never return the same object.
            DeviceInfo rtnValue = new DeviceInfo();

            // The left path in each row names a member of the input type and the right path names
            // the DeviceInfo member it maps to; every pair here keeps the same member name. False
            // matches the other message-to-SDK conversions, while the SDK-to-message ones pass
            // true.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            // CopyTo is not wrapped in any handler, so an exception it throws reaches the caller.
            return rtnValue;
        }
    }
}
