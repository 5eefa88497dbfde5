/*
 * Builds the request message that changes device settings from a ReqSetDeviceSetting. It gives
 * CopyValue a table of nine member pairs and returns a newly created message. The pairs cover
 * setting type, logout, screen saver, default panel, job log, fax, preview, printing without
 * authentication and function limitation.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Convert클래스(SetDeviceSettingParameter)
    /// </summary>
    class SetDeviceSettingParameter
    {
        #region コンストラクタ
        /// <summary>
        /// SetDeviceSettingParameterパラメータクラスのデフォルトコンストラクタ
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ユーザーに公開されているSOAP通信に必要なメッセージを作成します。
        /// </summary>
        /// <param name="input">メッセージを作成する元データ(ReqSetDeviceSetting)</param>
        /// <returns>作成されたメッセージ(AppReqExtSetDeviceSetting)</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Every row maps a member to the same-named member of the input, so adding a device
            // setting to both types also needs a new row here.
            string[,] def = new string[,]{
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"}, 
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"}
            };

            // Created fresh on each call and returned after the single table-driven CopyTo pass.
            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();

            CopyValue lclassCommon = new CopyValue();
            lclassCommon.CopyTo(true, def, input, output);
            return output;
        }
        #endregion
    }
}
