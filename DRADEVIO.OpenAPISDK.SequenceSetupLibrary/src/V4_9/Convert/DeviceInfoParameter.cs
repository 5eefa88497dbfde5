/*
 * Converts a get-device-info reply from the message-library type into the SDK DeviceInfo type;
 * there is no request conversion here. It builds a 19-row name table, creates an empty DeviceInfo
 * and passes the table, the reply and the target to CopyValue.CopyTo with the flag false, the
 * value every response conversion in these files uses.
 */
using DRADEVIO.OpenAPISDK.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static ToResSdkIF.
        /// </summary>
        private DeviceInfoParameter()
        {

        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a reply member with the DeviceInfo member of the same name, 19 in
            // all; a member added to both types is not named to CopyTo until a row for it is added
            // here.
            string[,] interMemberNames = {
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
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
                { "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod" },
                { "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation" },
                { "AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey" },
                { "AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea" }
            };

            // The target type is DeviceInfo, whose name lacks the Res prefix the other response
            // types carry, so every second-column entry begins with DeviceInfo.
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ret = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
