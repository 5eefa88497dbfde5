/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo shape
 * into the SDK's DeviceInfo object. ToResSdkIF builds a fixed table of member paths, creates an
 * empty DeviceInfo, and passes both objects and the table to CopyValue.CopyTo, which moves the
 * listed members. The method adds no logic of its own beyond choosing which members take part.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using In = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Out = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
		/// Get Device Information format conversion. (AppResExtGetDeviceInfo ==> DeviceInfo)
		/// </summary>
		/// <param name="input">AppResExtGetDeviceInfo.</param>
		/// <returns>DeviceInfo</returns>
        public static Out.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the input type (first column) with the member of the same
            // name on the output type (second column). There are 15 rows, so a member added to
            // either type is not named to CopyTo until a row is added here.
            string[,] parameterTable = {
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
            {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };
            Out.IF.DeviceInfoNS.DeviceInfo output = new Out.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false, as in every other conversion in these files whose input is the
            // message-library object; the conversions that produce a message-library object pass
            // true.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }
}
