/*
 * Translates the getDeviceSetting exchange between the SDK interface types and the 5.2 message
 * types. ToReqMessage turns an SDK request into an outgoing message, and ToResSdkIF turns a
 * received message back into an SDK response. Each method builds a fresh output object and hands
 * CopyValue.CopyTo a two-column table of dotted names, with the message-side name in the first
 * column and the SDK-side name in the second. The request direction passes true and the response
 * direction passes false. The two methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the getDeviceSetting method.
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Private, so the class is never instantiated and callers use only the static methods.
        /// </summary>
        private GetDeviceSettingParameter() { }
        
        /// <summary>
        /// Only SettingType is named in the table, so that is the one field of input this table
        /// maps into the request message.
        /// </summary>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            string[,] ParamTable = new string[,]{
                { "AppReqExtGetDeviceSetting.SettingType",
                    "ReqGetDeviceSetting.SettingType" }
            };
            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }

        /// <summary>
        /// The table has eighteen rows. A field added to either response type needs a row here with
        /// the same layout, message-side name first and SDK-side name second.
        /// </summary>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            string[,] ParamTable = new string[,]{
                { "AppResExtGetDeviceSetting.Result",
                    "ResGetDeviceSetting.Result"},
                { "AppResExtGetDeviceSetting.SettingType",
                    "ResGetDeviceSetting.SettingType"},
                { "AppResExtGetDeviceSetting.LogoutSetting",
                    "ResGetDeviceSetting.LogoutSetting"},
                { "AppResExtGetDeviceSetting.ScreenSaverSetting",
                    "ResGetDeviceSetting.ScreenSaverSetting"},
                { "AppResExtGetDeviceSetting.DefaultPanelSetting",
                    "ResGetDeviceSetting.DefaultPanelSetting"},
                { "AppResExtGetDeviceSetting.BrowserSetting",
                    "ResGetDeviceSetting.BrowserSetting"},
                { "AppResExtGetDeviceSetting.JobLog",
                    "ResGetDeviceSetting.JobLog" },
                { "AppResExtGetDeviceSetting.FaxSetting",
                    "ResGetDeviceSetting.FaxSetting" },
                { "AppResExtGetDeviceSetting.PreviewSetting",
                    "ResGetDeviceSetting.PreviewSetting" },
                { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting",
                    "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppResExtGetDeviceSetting.FunctionLimitation",
                    "ResGetDeviceSetting.FunctionLimitation" },
                { "AppResExtGetDeviceSetting.CacheFunctionSetting",
                    "ResGetDeviceSetting.CacheFunctionSetting" },
                { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting",
                    "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppResExtGetDeviceSetting.SingleSignOnSettingList",
                    "ResGetDeviceSetting.SingleSignOnSettingList" },
                { "AppResExtGetDeviceSetting.FreeJobSetting",
                    "ResGetDeviceSetting.FreeJobSetting" },
                { "AppResExtGetDeviceSetting.ScanToHomeSetting",
                    "ResGetDeviceSetting.ScanToHomeSetting" },
                { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting",
                    "ResGetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppResExtGetDeviceSetting.SimpleAuthenticationSetting",
                    "ResGetDeviceSetting.SimpleAuthenticationSetting" }


            };

            ResGetDeviceSetting output = new ResGetDeviceSetting();
            // False here, where ToReqMessage passes true, while the table keeps the message-side
            // name in the first column in both directions.
            new CopyValue().CopyTo(false, ParamTable, input, output);
            return output;
        }
    }
}
