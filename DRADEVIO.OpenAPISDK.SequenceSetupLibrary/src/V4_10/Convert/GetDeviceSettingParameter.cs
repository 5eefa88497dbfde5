/*
 * Converts a device-setting query between the SDK interface types and the message types of the 5.2
 * message library, in both directions. Each method creates an empty target object and hands
 * CopyValue a table of name pairs, the input and the target. In both directions the left column
 * names the message-side type and the right column the SDK-side type. CopyTo gets true when the
 * SDK request is the source and false when the message response is the source.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor leaves the two static methods as the only way in; no instance is
        /// ever needed.
        /// </summary>
        private GetDeviceSettingParameter() { }

        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // The request carries a single field, SettingType, with the same name on both sides.
            string[,] ParameterTable = { { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" } };

            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Seventeen response fields, from Result through AdminPrivilegeLoginSetting, are
            // mapped by identical names. A response field with no row here is not named to the
            // copy step, so a new setting needs its own row.
            string[,] ParameterTable = {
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

            ResGetDeviceSetting output = new ResGetDeviceSetting();
            // A new CopyValue is created on every call, so no CopyValue instance is shared between
            // conversions.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }
}
