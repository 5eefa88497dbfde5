/*
 * Converts the get-device-setting command between the SDK request and response objects and the
 * version 5.2 extension messages. Both static methods follow the same steps: build a two-column
 * table of dotted paths, create an empty target, and hand the table, source and target to
 * CopyValue.CopyTo. In every row the first column names the message-side type and the second the
 * SDK-side type. The boolean passed is true when a message is built from an SDK object and false
 * when an SDK object is built from a message.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// get device setting command parameter convert class
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated and callers reach it only through its
        /// static methods.
        /// </summary>
        private GetDeviceSettingParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // The table has a single row, so SettingType is the only field this conversion maps
            // into the request message.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}
                };
            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ret = new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            CopyValue copy = new CopyValue();
            // true selects the direction in which the freshly created message is the target, so no
            // values from an earlier call can remain in it.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }

        /// <summary>
        /// To response object
        /// </summary>
        /// <param name="input">response message</param>
        /// <returns>response command parameter</returns>
        public static SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // Eighteen rows map Result, SettingType and each settings group by members of the same
            // name. A group without a row here is not copied into the SDK response by CopyTo.
            string[,] parameterTable = new string[,]
                {
                    {"AppResExtGetDeviceSetting.Result","ResGetDeviceSetting.Result"},
                    {"AppResExtGetDeviceSetting.SettingType","ResGetDeviceSetting.SettingType"},
                    {"AppResExtGetDeviceSetting.LogoutSetting","ResGetDeviceSetting.LogoutSetting"},
                    {"AppResExtGetDeviceSetting.ScreenSaverSetting","ResGetDeviceSetting.ScreenSaverSetting"},
                    {"AppResExtGetDeviceSetting.DefaultPanelSetting","ResGetDeviceSetting.DefaultPanelSetting"},
                    {"AppResExtGetDeviceSetting.BrowserSetting","ResGetDeviceSetting.BrowserSetting"},
                    {"AppResExtGetDeviceSetting.JobLog","ResGetDeviceSetting.JobLog"},
                    {"AppResExtGetDeviceSetting.FaxSetting","ResGetDeviceSetting.FaxSetting"},
                    {"AppResExtGetDeviceSetting.PreviewSetting","ResGetDeviceSetting.PreviewSetting"},
                    {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting","ResGetDeviceSetting.PrintWithoutAuthSetting"},
                    {"AppResExtGetDeviceSetting.FunctionLimitation","ResGetDeviceSetting.FunctionLimitation"},
                    {"AppResExtGetDeviceSetting.CacheFunctionSetting","ResGetDeviceSetting.CacheFunctionSetting"},
                    {"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting","ResGetDeviceSetting.ServerDownCounterLimitSetting"},
                    {"AppResExtGetDeviceSetting.SingleSignOnSettingList","ResGetDeviceSetting.SingleSignOnSettingList"},
                    {"AppResExtGetDeviceSetting.FreeJobSetting","ResGetDeviceSetting.FreeJobSetting"},
                    {"AppResExtGetDeviceSetting.ScanToHomeSetting","ResGetDeviceSetting.ScanToHomeSetting"},
                    {"AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting","ResGetDeviceSetting.AdminPrivilegeLoginSetting"},
                    {"AppResExtGetDeviceSetting.SimpleAuthenticationSetting","ResGetDeviceSetting.SimpleAuthenticationSetting"}
                };
            SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ret = new SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            CopyValue copy = new CopyValue();
            // false reverses the direction, making the SDK response the target and the 5.2 message
            // the source, while the column order of the table stays message first, SDK second.
            copy.CopyTo(false, parameterTable, input, ret);
            return ret;
        }
    }
}
