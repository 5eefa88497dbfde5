/*
 * Converts the message-library device-information response into the SDK DeviceInfo object; no
 * request conversion exists because nothing is sent from the SDK side. A twenty-row mapping table
 * pairs each AppResExtGetDeviceInfo property with the DeviceInfo property of the same name. The
 * table is passed to CopyValue.CopyTo with false, the flag every response conversion in these
 * converters uses.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
    /// <summary>
    /// DeviceInfoé
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; the conversion is static.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// AppResExtGetDeviceInfoõüDeviceInfoé|ýðµÄ
        /// DeviceInfoé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetDeviceInfo</param>
        /// <returns>Í:DeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // A new DeviceInfo is created on each call, so every caller receives its own object.
            DeviceInfo result = new DeviceInfo();

            // Every row maps a property to the identically named one on the other type. To carry a
            // further device property, add a row with the message-library path in column 0 and the
            // DeviceInfo path in column 1.
            string[,] mapping = {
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
                {"AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"},
                {"AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"},
                {"AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"},
                {"AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea"},
                {"AppResExtGetDeviceInfo.INFOPaletteCloudFunctionInformation", "DeviceInfo.INFOPaletteCloudFunctionInformation"}
            };

            // false because the message-library response is the input and DeviceInfo the result.
            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}
