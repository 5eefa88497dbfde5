/*
 * Converts the get-device-setting request from the public SDK type into the internal message type,
 * and the matching internal response back into the public response type. Both static methods
 * follow one pattern: build a two-column table of dotted property paths, create an empty target
 * object, and pass the boolean flag, the table, the source and the target to CopyTo on a new
 * CopyValue instance. In every table the left column names the internal message type and the right
 * column names the public type. The flag is true when the internal type is the target and false
 * when it is the source. The class holds no state, and its private constructor keeps outside
 * callers from creating instances.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// 本体情報取得パラメータ
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetDeviceSettingParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // The request table has one row, for SettingType, so this table is the only place the
            // method names fields for the copy.
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" },
            };

            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();
            // true goes with the case where the left-column type is the object being filled, which
            // is the message here.
            new CopyValue().CopyTo(true, dicCntrl, input, output);


            return output;
        }
        /// <summary>
        /// SDK本体間通信IFのレスポンスを、SDK公開IFのレスポンスに変換する
        /// </summary>
        /// <param name="input">SDK本体間通信IF</param>
        /// <returns>SDK公開IF</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // There are eighteen rows, one per response field, from Result through
            // SimpleAuthenticationSetting. In this direction the left-column internal type is the
            // input.
            string[,] dicCntrl = new string[,]
            {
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
                { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting", "ResGetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting" },
            };

            ResGetDeviceSetting output = new ResGetDeviceSetting();
            // false because the left-column type, AppResExtGetDeviceSetting, is the source here
            // rather than the target.
            new CopyValue().CopyTo(false, dicCntrl, input, output);

            return output;
        }
    }
}
