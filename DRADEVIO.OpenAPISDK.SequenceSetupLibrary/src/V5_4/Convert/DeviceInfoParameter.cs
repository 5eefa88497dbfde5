/*
 * Turns the device-information response message into the SDK DeviceInfo object. A twenty-row
 * selector table lists every top-level section to carry across, and a single CopyTo call copies
 * them into a new DeviceInfo. Only the response direction exists here, since there is no request
 * converter. The result depends entirely on the table and on CopyValue, with no fixups after the
 * copy.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;
    using System.Collections.Generic;


    using AppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
    using DeviceInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class DeviceInfoParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Conversion function to SDK API parameter from device information response Message message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // There are twenty rows, one per section, each mapping an AppResExtGetDeviceInfo
            // property to the DeviceInfo property of the same name. Any section not listed,
            // including one added to the message later, is not named to CopyTo and stays as the
            // new DeviceInfo leaves it.
            string[,] selector =
            {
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
                {"AppResExtGetDeviceInfo.MFPConfigurationInformation", "DeviceInfo.MFPConfigurationInformation"}
            };

            // The target starts as a new DeviceInfo, so properties not named in the table keep
            // their default values.
            DeviceInfo output = new DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // Passes false, the value used for every message-to-SDK conversion in these
            // converters. The object is returned as soon as CopyTo finishes, with no further
            // processing.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
