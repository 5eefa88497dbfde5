/*
 * Maps the MessageSetup5_2Library get-device-info response onto the SDK DeviceInfo type; this file
 * has only the response direction. A path table pairs fifteen information blocks by identical
 * property name. CopyValue.CopyTo is called with the false flag that these converters use when the
 * library object is the source, and it moves the blocks onto a newly created DeviceInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }

        /// <summary>
        /// appResGetDeviceInfo → resDeviceInfo
        /// </summary>
        /// <param name="input">appResGetDeviceInfo</param>
        /// <returns>resDeviceInfo</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Column 0 names the property on the library response and column 1 the DeviceInfo
            // property it pairs with. The fifteen rows run from DeviceInformation to
            // JobLogInformation.
            string[,] ParameterTable = new string[,]{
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
                        {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
                    };

            // The result starts empty, so any block that CopyTo does not set keeps the value the
            // DeviceInfo constructor gives it.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            var CopyValue = new CopyValue();
            // This call is the only path out of input; the method reads no field of input
            // directly.
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
