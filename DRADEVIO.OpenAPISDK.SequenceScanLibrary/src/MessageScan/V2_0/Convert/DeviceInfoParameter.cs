/*
 * Converts a device-info response message from the message-scan library into the SDK's DeviceInfo
 * object. The one method creates an empty DeviceInfo and passes it to CopyValue.CopyTo together
 * with the input and a fixed table of member-path pairs, then returns it.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Each row pairs a path on the message type (left, prefixed AppResExtGetDeviceInfo) with a
        /// path on DeviceInfo (right), and all thirteen rows keep the same member name on both
        /// sides. The paths are plain strings, so the compiler does not check them against either
        /// type.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
            {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
            {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
            {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
            {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
            {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
            {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
            {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
            {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
            {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
            {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
            {"AppResExtGetDeviceInfo.Capabirity","DeviceInfo.Capabirity"},
            {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"}
        };

        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// The input is the left-column type here, and CopyTo gets false as its first argument. A
        /// new CopyValue is made for each call and not kept.
        /// </summary>
        public Out.DeviceInfoNS.DeviceInfo ToResSdkIF(IF2_0.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            Out.DeviceInfoNS.DeviceInfo output = new Out.DeviceInfoNS.DeviceInfo();
            new CopyValue().CopyTo(false, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
