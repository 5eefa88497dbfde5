/*
 * Converts a get-device-setting request from the SDK type into the message-library type, and the
 * reply back into the SDK type. The request carries one member and the reply seventeen. Each
 * direction builds a name table, creates an empty target and hands both objects to
 * CopyValue.CopyTo, with true for the request and false for the reply.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Private, so only the static conversions are used.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // SettingType is the only member the request sends.
            string[,] interMemberNames = {
                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }
            };

            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ret = new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            // A new CopyValue per call, so request and reply conversions share no state.
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // Seventeen reply members are paired by identical names, starting with Result and
            // SettingType, so SettingType is mapped in both directions; a setting group added to
            // both types is not named to CopyTo until a row for it is added here.
            string[,] interMemberNames = {
                { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result" },
                { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType" },
                { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting" },
                { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting" },
                { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting" },
                { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting" },
                { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog" },
                { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting" },
                { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting" },
                { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" },
                { "AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting" },
                { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList" },
                { "AppResExtGetDeviceSetting.FreeJobSetting", "ResGetDeviceSetting.FreeJobSetting" },
                { "AppResExtGetDeviceSetting.ScanToHomeSetting", "ResGetDeviceSetting.ScanToHomeSetting" },
                { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting", "ResGetDeviceSetting.AdminPrivilegeLoginSetting" }
            };

            SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ret = new SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue copy = new CopyValue();

            // False is the flag every reply conversion in these files passes; the column order is
            // unchanged from the request table.
            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
