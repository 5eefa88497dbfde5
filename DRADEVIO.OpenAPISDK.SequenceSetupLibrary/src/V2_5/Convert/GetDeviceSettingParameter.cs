/*
 * Converts the device setting retrieval call between the SDK types and the 5_2 message types.
 * ToReqMessage passes the requested SettingType into a new message request. ToResSdkIF copies the
 * result code, the echoed SettingType and nine setting groups into a new SDK response. Both
 * methods build a path table, create a new result and their own CopyValue, then call CopyTo with
 * true for the request and false for the response, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetDeviceSettingメソッド用変換クラス
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// 本体設定情報取得のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">本体設定情報取得</param>
        /// <returns>本体設定情報取得結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // SettingType is the only request field. The response echoes it back in the second row
            // of the response table.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };
            // The request object starts new, and SettingType is the single path CopyTo is asked to
            // fill into it.
            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting Result = new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            CopyValue local = new CopyValue();
            // The left column holds message-side paths and the right column SDK-side paths in both
            // methods, so only this true argument sets the direction.
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// 本体設定情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">本体設定情報取得</param>
        /// <returns>本体設定情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // There are eleven rows. Result and SettingType come first, followed by each setting
            // group the device may return.
            string[,] ParameterTable = new string[11, 2]
            {
                {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"}
            };
            // The table initializer must supply exactly the 11 rows declared in [11, 2], because a
            // C# array initializer that does not match its stated size fails to compile.
            SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting Result = new SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            CopyValue local = new CopyValue();
            // Response direction, so false.
            local.CopyTo(false, ParameterTable, input, Result);

            // Any setting group that CopyTo does not fill is left as the new object holds it,
            // because nothing in this method sets the groups afterwards.
            return Result;
        }
        #endregion public method
    }
}
