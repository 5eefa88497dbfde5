/*
 * Turns a public SDK request to set device settings into the internal device message. ToReqMessage
 * pairs each internal member path with its public request counterpart in a two-column table. It
 * then creates a new message and passes the table, the input and the message to CopyValue.CopyTo.
 * The class cannot be instantiated, so the conversion is reached only through the static method.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// 本体情報設定パラメータ
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetDeviceSettingParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Compared with the get response, this request has no BrowserSetting row, so that
            // group is never sent.
            string[,] dicCntrl = new string[,]
            {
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
                { "AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList" },
                { "AppReqExtSetDeviceSetting.FreeJobSetting", "ReqSetDeviceSetting.FreeJobSetting" },
                { "AppReqExtSetDeviceSetting.ScanToHomeSetting", "ReqSetDeviceSetting.ScanToHomeSetting" },
                { "AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting", "ReqSetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppReqExtSetDeviceSetting.SimpleAuthenticationSetting", "ReqSetDeviceSetting.SimpleAuthenticationSetting" },
            };

            // Unlisted members of the new message stay at their defaults.
            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            // A request-direction copy of the listed setting groups.
            new CopyValue().CopyTo(true, dicCntrl, input, output);


            // Nothing is set on the message after the table copy, unlike the icon conversion,
            // which also passes its file stream across. A setting group added to the request
            // therefore reaches the device only if it gets a row in dicCntrl.
            return output;
        }
    }
}
