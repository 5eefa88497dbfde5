/*
 * Converts the SDK interface device setting request into the message-library
 * AppReqExtSetDeviceSetting. A local twelve-row table pairs the two sides' field names: setting
 * type, logout, screen saver, default panel, job log, fax, preview, print without auth, function
 * limitation, cache, server-down counter limit and single sign-on list. The table, the input and a
 * newly created target go to CopyValue.CopyTo with the request flag true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetDeviceSettingParameter() { }

        /// <summary>
        /// AppReqExtSetDeviceSetting に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetDeviceSetting</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppReqExtSetDeviceSetting.SettingType",                       "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting",                     "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting",                "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting",               "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog",                            "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting",                        "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting",                    "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",           "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation",                "ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.CacheFunctionSetting",              "ReqSetDeviceSetting.CacheFunctionSetting"},
                {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting",     "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList",           "ReqSetDeviceSetting.SingleSignOnSettingList"}
            };

            // The target starts empty and gets its contents only from the CopyTo call below.
            AppReqExtSetDeviceSetting ret = new AppReqExtSetDeviceSetting();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // Every row pairs a field with the same name on both sides. A new device setting field
            // is not named to CopyTo until a row is added to the table above.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
