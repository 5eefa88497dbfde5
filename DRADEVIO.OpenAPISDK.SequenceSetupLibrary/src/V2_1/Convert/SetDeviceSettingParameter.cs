/*
 * Converts a device setting request into a newly created device setting message by copying seven
 * named setting paths with CopyValue and returning the result.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// デバイス情報登録メッセージ変換クラス
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ（インスタンス化不可）
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// デバイス情報登録メッセージ変換関数
        /// </summary>
        /// <param name="input">デバイス情報登録リクエストメッセージ</param>
        /// <returns>デバイス情報登録メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Seven rows, each copying one same-named member, from SettingType through
            // PreviewSetting; a request member not listed here is not carried over, and the output
            // keeps its constructor default for it.
            string[,] CopyPairList = new string[,]{
            {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"}, 
            {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"}, 
            {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"}, 
            {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"}, 
            {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"}, 
            {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"}, 
            {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"}, 
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            // A throwaway CopyValue instance serves this one copy; nothing here inspects the
            // outcome afterwards, so the message is returned as CopyTo leaves it.
            new CopyValue().CopyTo(true, CopyPairList, input, output);

            return output;
        }
    }
}
