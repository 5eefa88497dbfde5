/*
 * Turns the device's get-device-info reply into the kit's DeviceInfo object. The one static method
 * builds a fifteen-row path table, creates an empty DeviceInfo and a new CopyValue, and passes all
 * three to CopyTo, which fills DeviceInfo from the message. Each call allocates its own table,
 * copier and result, so nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Has no fields and only a static converter, so it keeps no state of its own across calls.
    /// </summary>
    internal class DeviceInfoParameter
    {
        #region Constructor

        /// <summary>
        /// The private constructor stops callers from making instances, so the converter is reached
        /// only through the class name.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Converts the device information response into the kit's DeviceInfo, field by field
        /// through the table.
        /// </summary>
        public static DeviceInfo ToResSdkIF( AppResExtGetDeviceInfo input )
        {
            // Fifteen sections are mapped; a section present in the message but absent from this
            // table is not copied to DeviceInfo.
            string[,] ParameterTable = new string[,]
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
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };

            // Created empty before the copy, so any section that CopyTo leaves unset keeps
            // whatever DeviceInfo's constructor gives it.
            DeviceInfo DeviceInfo = new DeviceInfo();

            // A new copier for each call, so nothing from an earlier conversion is reused.
            CopyValue oCopyValue = new CopyValue();

            // False selects the response direction, copying from the device message into the kit
            // type.
            oCopyValue.CopyTo( false, ParameterTable, input, DeviceInfo );

            // Returns the same object that CopyTo filled, and the caller now owns it.
            return DeviceInfo;
        }


        #endregion Methods
    }
}
