/*
 * Converts a device-information response from the MessageScanBrowser3_6 library type into the
 * SequenceScanLibrary DeviceInfo type. A table of string pairs matches each member path of the
 * input with a member path of the output. A CopyValue instance applies the table to a freshly
 * built DeviceInfo, which is then returned.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {

        }

        /// <summary>
        /// Static and stateless: every call builds its own table and a new DeviceInfo, so two calls
        /// never return the same object.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo
            ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The left column names the AppResExtGetDeviceInfo (input) path and the right column
            // the DeviceInfo path. The paths are plain strings the compiler does not check, so
            // renaming a property on either type means editing its row here by hand.
            string[,] assignToSelf = new string[,] {
                //AppResExtGetDeviceInfo → DeviceInfo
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

                // AppResExtGetDeviceInfo に含まれている値をコピーする。
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue objCopyValue = new CopyValue();
            // This passes false. In every conversion in these files whose table lists the input
            // type in the left column, the flag is false.
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }
    }
}
