/*
 * Converts the library's device-info response into the SDK DeviceInfo object by handing a fixed
 * table of member paths to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// Each row pairs a member path on the library response (left) with the SDK member it fills
        /// (right); these 13 rows are the only paths given to CopyTo, so a new section on either
        /// type needs its own row here to be passed along.
        /// </summary>
        private string[,] m_ResParameterTable = new string[,]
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
            {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
        };

        public DeviceInfoParameter() { }

        public IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            IF.DeviceInfoNS.DeviceInfo outputObj = new IF.DeviceInfoNS.DeviceInfo();

            CopyValue cpyVal = new CopyValue();
            // The false flag matches every library-to-SDK conversion in these V2_2 converters; the
            // SDK-to-library ones pass true.
            cpyVal.CopyTo(false, m_ResParameterTable, input, outputObj);
            return outputObj;

        }

    }
}
