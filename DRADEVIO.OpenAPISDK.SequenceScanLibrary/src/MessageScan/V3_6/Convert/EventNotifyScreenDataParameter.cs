/*
 * Converts the screen-data notification exchange: the device's notification becomes
 * ReqNotifyScreenData for the SDK, and the SDK's ResNotifyScreenData becomes the acknowledgement
 * sent back. Each static method builds a path table, allocates an empty target and lets
 * CopyValue.CopyTo fill it, passing false toward the SDK and true toward the message. The
 * constructor has no access modifier, so it is private, and outside code reaches the class only
 * through its static methods.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 画面データ通知受信要求および入力済み情報通知受信外部から画面データ通知受信要求とのパラメーター変換を提供するクラス
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// 画面データ通知受信要求および入力済み情報通知受信外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">画面データ通知受信要求および入力済み情報通知受信外部</param>
        /// <returns>画面データ通知受信要求</returns>
        public static IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Screen and ControlValueList are mapped with the session context. ObtainCondition and
            // Langcode, which ReqGetData carries, have no row here.
            string[,] conv = new string[,]{
                {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
            {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"},
            
};
            IF.ReqNotifyScreenDataNS.ReqNotifyScreenData o = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 画面データ通知応答情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">画面データ通知応答情報</param>
        /// <returns>外部画面データ通知応答情報</returns>
        public static MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // Only Result is returned to the device, so the acknowledgement names nothing beyond
            // the outcome the SDK set.
            string[,] conv = new string[,]{
        {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"},
    };
            MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData o = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
