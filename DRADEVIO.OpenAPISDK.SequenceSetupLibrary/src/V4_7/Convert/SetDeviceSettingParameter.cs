/*
 * Builds the MessageSetup5_2Library SetDeviceSetting request from the SequenceSetupLibrary
 * ReqSetDeviceSetting. All twelve properties in the path table, from SettingType to
 * SingleSignOnSettingList, are handed to a single CopyValue.CopyTo call. Nothing is set by hand
 * afterwards. The class is static-only with a private constructor.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetDeviceSettingのパラメータをコンバートします。
    /// </summary>
    internal class SetDeviceSettingParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetDeviceSettingParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input) {
            // There are twelve rows, one per setting group. Each pairs the MessageSetup5_2Library
            // path (first) with the same-named SequenceSetupLibrary path (second), so adding a
            // setting group to this conversion means adding a row here.
            string[,] ParameterTable = {
                { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" },
                { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" },
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" },
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" },
                { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" },
                { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" },
                { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" },
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" },
                { "AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting" },
                { "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList" }
            };

            // Created fresh on each call and filled in place by CopyTo; the method returns it
            // without further changes.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
