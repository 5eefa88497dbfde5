using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the getDeviceInfo method
    /// </summary>
    class DeviceInfoParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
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
            {"AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity"},
            {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // DeviceInfo is always created here, so callers get an object even when the response
            // lacks some sections.
            DeviceInfo output = new DeviceInfo();

            // A fresh CopyValue keeps flags from other conversions out of this one.
            CopyValue copyValue = new CopyValue();
            // Thirteen sections are mapped by name; a section added to the message is not copied
            // until a row is added to the table. The names must match the members exactly,
            // including the spelling Capabirity.
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
