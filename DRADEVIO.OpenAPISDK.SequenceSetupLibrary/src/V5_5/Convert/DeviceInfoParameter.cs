/*
 * Builds the SequenceSetup DeviceInfo object from a device-information response message of the
 * message library. The single static method declares a two-column table naming which response
 * field feeds which DeviceInfo field. It then creates an empty DeviceInfo and hands the table, the
 * input and the result to a new CopyValue instance, which fills the result. Because the
 * constructor is private, the class is used only through its static method.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// The class holds no state, and each call builds its own table and CopyValue, so calls do not
    /// affect one another.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// DeviceInfoParameter
        /// </summary>
        private DeviceInfoParameter() { }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.
        DeviceInfo ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // There are twenty rows, one per top-level field. The left column names the
            // message-library field and the right column names the DeviceInfo field; every
            // converter here uses this column order in both directions. A response field missing
            // from this table has no row for CopyTo to act on.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetDeviceInfo.DeviceInformation", 
                 "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", 
                 "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", 
                 "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", 
                 "DeviceInfo.AuthenticationInformation"}, 
                {"AppResExtGetDeviceInfo.PanelInformation", 
                 "DeviceInfo.PanelInformation"}, 
                {"AppResExtGetDeviceInfo.NetworkInformation", 
                 "DeviceInfo.NetworkInformation"}, 
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", 
                 "DeviceInfo.ScanFunctionInformation"}, 
                {"AppResExtGetDeviceInfo.UserContact", 
                 "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", 
                 "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", 
                 "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", 
                 "DeviceInfo.AuthenticationDeviceList"}, 
                {"AppResExtGetDeviceInfo.Capability", 
                 "DeviceInfo.Capability"}, 
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", 
                 "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", 
                 "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", 
                 "DeviceInfo.JobLogInformation"},
                {"AppResExtGetDeviceInfo.AccountMapOperationMethod", 
                 "DeviceInfo.AccountMapOperationMethod"},
                {"AppResExtGetDeviceInfo.InputDeviceInformation", 
                 "DeviceInfo.InputDeviceInformation"},
                {"AppResExtGetDeviceInfo.EquippedHardKey", 
                 "DeviceInfo.EquippedHardKey"},
                {"AppResExtGetDeviceInfo.RemainingContentArea", 
                 "DeviceInfo.RemainingContentArea"},
                {"AppResExtGetDeviceInfo.MFPConfigurationInformation", 
                 "DeviceInfo.MFPConfigurationInformation"}
            };

            // The result starts empty and is filled in place by CopyTo, whose return value, if
            // any, is not read here.
            SequenceSetupLibrary.IF.DeviceInfoNS.
            DeviceInfo result =
                 new SequenceSetupLibrary.IF.DeviceInfoNS.
                     DeviceInfo();
            CopyValue copyVal = new CopyValue();
            // false is the flag passed on every call that turns a message-library response into a
            // SequenceSetup object, while the request conversions pass true.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}
