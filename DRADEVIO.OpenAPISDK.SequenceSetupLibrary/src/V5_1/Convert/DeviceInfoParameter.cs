/*
 * Maps the device-information response from the message layer onto the SDK DeviceInfo type. A
 * twenty-row table pairs each message property with the DeviceInfo property of the same name.
 * CopyValue.CopyTo then runs the table with the flag set to false, as the other response
 * converters do. The method builds its output fresh and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private constructor; only the static ToResSdkIF is meant to be called.
        /// </summary>
        private DeviceInfoParameter()
        {

        }

        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row is {message name, SDK name}, built from typeof(...).Name so the prefixes
            // track the class names. For example, the first row becomes
            // "AppResExtGetDeviceInfo.DeviceInformation" paired with
            // "DeviceInfo.DeviceInformation". A property added to both classes also needs a row
            // here before it is passed to CopyTo.
            string[,] translationTable = new string[,] { { typeof(AppResExtGetDeviceInfo).Name + @".DeviceInformation", typeof(DeviceInfo).Name + @".DeviceInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".ScannerInformation", typeof(DeviceInfo).Name + @".ScannerInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".OpenAPIInformation", typeof(DeviceInfo).Name + @".OpenAPIInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".AuthenticationInformation", typeof(DeviceInfo).Name + @".AuthenticationInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".PanelInformation", typeof(DeviceInfo).Name + @".PanelInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".NetworkInformation", typeof(DeviceInfo).Name + @".NetworkInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".ScanFunctionInformation", typeof(DeviceInfo).Name + @".ScanFunctionInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".UserContact", typeof(DeviceInfo).Name + @".UserContact" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".SupportFunction", typeof(DeviceInfo).Name + @".SupportFunction" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".HDD", typeof(DeviceInfo).Name + @".HDD" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".AuthenticationDeviceList", typeof(DeviceInfo).Name + @".AuthenticationDeviceList" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".Capability", typeof(DeviceInfo).Name + @".Capability" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".PrintFunctionInformation", typeof(DeviceInfo).Name + @".PrintFunctionInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".InputStringLimitation", typeof(DeviceInfo).Name + @".InputStringLimitation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".JobLogInformation", typeof(DeviceInfo).Name + @".JobLogInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".AccountMapOperationMethod", typeof(DeviceInfo).Name + @".AccountMapOperationMethod" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".InputDeviceInformation", typeof(DeviceInfo).Name + @".InputDeviceInformation" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".EquippedHardKey", typeof(DeviceInfo).Name + @".EquippedHardKey" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".RemainingContentArea", typeof(DeviceInfo).Name + @".RemainingContentArea" }
                     , { typeof(AppResExtGetDeviceInfo).Name + @".MFPConfigurationInformation", typeof(DeviceInfo).Name + @".MFPConfigurationInformation" }
            };

            // A new DeviceInfo is created per call, filled by CopyTo, and returned.
            DeviceInfo output = new DeviceInfo();
            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
