/*
 * Converts GetDeviceSetting data between SDK and Ver4.7 message types. ToReqMessage maps
 * SettingType into an AppReqExtGetDeviceSetting with the flag true. ToResSdkIF maps fourteen
 * device-setting sections, from Result and SettingType through SingleSignOnSettingList, out of an
 * AppResExtGetDeviceSetting into a ResGetDeviceSetting with the flag false. Each method uses one
 * table of property-path pairs, a new output object and a single CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetDeviceSetting機能パラメータ変換クラスです。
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
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // SettingType is the only request property, and it is also mapped back in the response
            // table.
            string[,] refProp = {
             { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }, 
            };

            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Each row maps one whole section under the same name on both sides, with the Ver4.7
            // path first and the SDK path second. Nothing here names fields inside a section, so
            // whatever nesting a section has is handled within CopyTo.
            string[,] refProp = {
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
            };

            // The response object starts fresh, so any section CopyTo leaves unset keeps the value
            // the ResGetDeviceSetting constructor gives it.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue CV = new CopyValue();
            // This is the same false flag every other ToResSdkIF in these files passes.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
