/*
 * Converts the MessageScan 4.5 device-information response, AppResExtGetDeviceInfo, into the
 * SequenceScan DeviceInfo type. The single static method builds a table of member-name pairs and
 * creates an empty DeviceInfo. It then hands the table and both objects to CopyValue.CopyTo, so
 * this file itself reads no field of the input. The table is the only place here that names which
 * members take part, so a member added to either type must also get a row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using AppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DeviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class DeviceInfoParameter
    {
        #region "Event"

        public DeviceInfoParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// Get Device Information output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">Get Device Information output structure</param>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row is a "Type.Member" pair with the MessageScan-side name first and the
            // SequenceScan-side name second; in all fifteen rows the member name is the same on
            // both sides, e.g. AppResExtGetDeviceInfo.HDD goes with DeviceInfo.HDD. The compiler
            // does not check these strings, so renaming a property leaves its row silently out of
            // step.
            string[,] copyMember ={
                                    { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                                    { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                                    { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                                    { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                                    { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                                    { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                                    { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                                    { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                                    { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                                    { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                                    { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                                    { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                                    { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                                    { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                                    { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
                                    };

            DeviceInfo Output = new DeviceInfo();
            CopyValue copy = new CopyValue();
            // The false flag matches the other converters here whose input is the MessageScan-side
            // type; the converters that write into a MessageScan-side type pass true instead.
            copy.CopyTo(false, copyMember, input, Output);

            // A new DeviceInfo is created on every call, so callers never share an output
            // instance.
            return Output;
        }
        #endregion
    }
}
