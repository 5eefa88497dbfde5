/*
 * Converts GetDeviceSetting data between the SDK interface types and the MessageSetup5_2 message
 * types. ToReqMessage turns a ReqGetDeviceSetting into a new AppReqExtGetDeviceSetting, and
 * ToResSdkIF turns an AppResExtGetDeviceSetting reply into a new ResGetDeviceSetting. Each method
 * builds a table of paired member paths and passes it, with a freshly created target object, to
 * CopyValue.CopyTo, which does the member copying. The class holds no state and its constructor is
 * private, so it is used only through its two static methods, which can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetDeviceSetting要求・応答メッセージポインタ生成クラス　
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// GetDeviceSetting要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>GetDeviceSetting要求メッセージポインタ</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // Each row pairs a path on the message type (first column) with the matching path on
            // the SDK type (second column); SettingType is the only row, so it is the only member
            // this table names for the request.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtGetDeviceSetting.SettingType",
                                             "ReqGetDeviceSetting.SettingType"}
                                            };
            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();
            // true is passed here, as in every request-direction conversion in these files, and
            // false in every response-direction one. The output object is created first so that
            // CopyTo has a target to fill, and a new CopyValue is made on each call, so nothing is
            // carried from one conversion to the next.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// GetDeviceSetting応答SDKIFポインタを生成する
        /// </summary>
        /// <param name="input">応答メッセージ</param>
        /// <returns>GetDeviceSetting応答SDKIFポインタ</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Eighteen rows map the reply's Result, its SettingType and each setting group onto
            // the same-named ResGetDeviceSetting members. This method passes only this table to
            // CopyTo, so carrying a further reply member across through it means adding a row
            // here.
            string[,] ParameterTable = new string[,]{
                                                {"AppResExtGetDeviceSetting.Result",
                                                 "ResGetDeviceSetting.Result"},
                                                {"AppResExtGetDeviceSetting.SettingType",
                                                  "ResGetDeviceSetting.SettingType"},
                                                {"AppResExtGetDeviceSetting.LogoutSetting",
                                                  "ResGetDeviceSetting.LogoutSetting"},
                                                {"AppResExtGetDeviceSetting.ScreenSaverSetting",
                                                  "ResGetDeviceSetting.ScreenSaverSetting"},
                                                {"AppResExtGetDeviceSetting.DefaultPanelSetting",
                                                  "ResGetDeviceSetting.DefaultPanelSetting"},
                                                {"AppResExtGetDeviceSetting.BrowserSetting",
                                                  "ResGetDeviceSetting.BrowserSetting"},
                                                {"AppResExtGetDeviceSetting.JobLog",
                                                  "ResGetDeviceSetting.JobLog"},
                                                {"AppResExtGetDeviceSetting.FaxSetting",
                                                  "ResGetDeviceSetting.FaxSetting"},
                                                {"AppResExtGetDeviceSetting.PreviewSetting",
                                                  "ResGetDeviceSetting.PreviewSetting"},
                                                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting",
                                                  "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                                                {"AppResExtGetDeviceSetting.FunctionLimitation",
                                                  "ResGetDeviceSetting.FunctionLimitation"},
                                                {"AppResExtGetDeviceSetting.CacheFunctionSetting",
                                                  "ResGetDeviceSetting.CacheFunctionSetting"},
                                                {"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting",
                                                  "ResGetDeviceSetting.ServerDownCounterLimitSetting"},
                                                {"AppResExtGetDeviceSetting.SingleSignOnSettingList",
                                                  "ResGetDeviceSetting.SingleSignOnSettingList"},
                                                {"AppResExtGetDeviceSetting.FreeJobSetting",
                                                  "ResGetDeviceSetting.FreeJobSetting"},
                                                {"AppResExtGetDeviceSetting.ScanToHomeSetting",
                                                  "ResGetDeviceSetting.ScanToHomeSetting"},
                                                {"AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting",
                                                  "ResGetDeviceSetting.AdminPrivilegeLoginSetting"},
                                                {"AppResExtGetDeviceSetting.SimpleAuthenticationSetting",
                                                  "ResGetDeviceSetting.SimpleAuthenticationSetting"}
                                            };
            ResGetDeviceSetting output = new ResGetDeviceSetting();
            // false selects the response-direction mode of CopyTo. The caller gets a newly built
            // ResGetDeviceSetting rather than the input object, but whether nested members end up
            // shared depends on CopyTo.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
