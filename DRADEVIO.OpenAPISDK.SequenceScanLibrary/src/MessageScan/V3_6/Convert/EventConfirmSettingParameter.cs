/*
 * Converts the setting-confirmation exchange: the device's request becomes ReqConfirmSetting for
 * the SDK, and the SDK's ResConfirmSetting becomes the device-side reply. Each method fills a
 * freshly created target through CopyValue.CopyTo, using a table of paired member paths. It passes
 * false for the SDK-bound copy and true for the message-bound one.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 設定確認要求情報外部から設定確認要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }

        /// <summary>
        /// 設定確認要求情報外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">設定確認要求情報外部</param>
        /// <returns>設定確認要求情報</returns>
        public static IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // Seven members are mapped one-to-one by name, including JobTicket, CategoryNode and
            // CustomValue. A member without a row here is not named to the copier, so adding a
            // field to both types also needs a new row.
            string[,] conv = new string[,]{
                {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
            {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"},
};
            IF.ReqConfirmSettingNS.ReqConfirmSetting o = new IF.ReqConfirmSettingNS.ReqConfirmSetting();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 設定確認要求応答情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">設定確認要求応答情報</param>
        /// <returns>外部設定確認要求応答情報</returns>
        public static MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // The reply maps only Result, so nothing else in the SDK response is named for the
            // device message.
            string[,] conv = new string[,]{
        {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"},
    };
            MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting o = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
