/*
 * Builds the device-side SetDeviceSetting request from the SDK-side request through a table-driven
 * copy. The private constructor leaves the static ToReqMessage as the only way in. It pairs each
 * device message member with the SDK request member of the same name, using "Type.Member" path
 * strings in a two-column table. It then hands that table, the direction flag and both objects to
 * CopyValue.CopyTo in one call. All sixteen rows name a setting group or list rather than single
 * fields, and unlike the icon and certificate requests, no member such as a file stream is
 * assigned outside the table. Adding a setting to the request therefore means adding one row with
 * both paths. The left column is the device message path and the right the SDK request path,
 * matching the order used by every other table here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetDeviceSetting要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }
       
        /// <summary>
        /// SetDeviceSetting要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetDeviceSetting要求メッセージポインタ</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // This mirrors the GetDeviceSetting response table, with one exception: BrowserSetting
            // is absent, so it is never sent through this request.
            string[,] ParameterTable = new string[,]{
                                    {"AppReqExtSetDeviceSetting.SettingType",
                                     "ReqSetDeviceSetting.SettingType"},
                                    {"AppReqExtSetDeviceSetting.LogoutSetting",
                                     "ReqSetDeviceSetting.LogoutSetting"},
                                    {"AppReqExtSetDeviceSetting.ScreenSaverSetting",
                                     "ReqSetDeviceSetting.ScreenSaverSetting"},
                                    {"AppReqExtSetDeviceSetting.DefaultPanelSetting",
                                     "ReqSetDeviceSetting.DefaultPanelSetting"},
                                    {"AppReqExtSetDeviceSetting.JobLog",
                                     "ReqSetDeviceSetting.JobLog"},
                                    {"AppReqExtSetDeviceSetting.FaxSetting",
                                     "ReqSetDeviceSetting.FaxSetting"},
                                    {"AppReqExtSetDeviceSetting.PreviewSetting",
                                     "ReqSetDeviceSetting.PreviewSetting"},
                                    {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
                                     "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                                    {"AppReqExtSetDeviceSetting.FunctionLimitation",
                                     "ReqSetDeviceSetting.FunctionLimitation"},
                                    {"AppReqExtSetDeviceSetting.CacheFunctionSetting",
                                     "ReqSetDeviceSetting.CacheFunctionSetting"},
                                    {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting",
                                     "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                                    {"AppReqExtSetDeviceSetting.SingleSignOnSettingList",
                                     "ReqSetDeviceSetting.SingleSignOnSettingList"},
                                    {"AppReqExtSetDeviceSetting.FreeJobSetting",
                                     "ReqSetDeviceSetting.FreeJobSetting"},
                                    {"AppReqExtSetDeviceSetting.ScanToHomeSetting",
                                     "ReqSetDeviceSetting.ScanToHomeSetting"},
                                    {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting",
                                     "ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
                                    {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting",
                                     "ReqSetDeviceSetting.SimpleAuthenticationSetting"}
                                   };
            // A new message is created on each call, so nothing from an earlier request carries
            // over. Any member without a table row keeps the value the message type starts with.
            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            // Settings left null in the input are copied as they are, and it is up to CopyTo how
            // it treats null members.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Nothing here catches exceptions, so a failure inside CopyTo reaches the caller and
            // no partly filled message is returned.
            return output;
        }
    }
}
