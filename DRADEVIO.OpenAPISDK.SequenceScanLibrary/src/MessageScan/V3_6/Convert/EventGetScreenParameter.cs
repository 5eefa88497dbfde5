/*
 * Converts the screen-retrieval exchange: the device's screen request becomes ReqGetScreen for the
 * SDK, and the SDK's ResGetScreen answer becomes the device-side reply. Both static methods build
 * a path table, allocate an empty target and call CopyValue.CopyTo. That call gets false for the
 * SDK-bound copy and true for the message-bound one, and neither method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 画面取得要求情報外部から画面取得要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// 画面取得要求情報外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">画面取得要求情報外部</param>
        /// <returns>画面取得要求情報</returns>
        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // EventInfo and Langcode join the session context. All six rows map names that are
            // identical on both sides apart from the type prefix.
            string[,] conv = new string[,]{
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
            {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
};
            IF.ReqGetScreenNS.ReqGetScreen o = new IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 画面取得応答情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">画面取得応答情報</param>
        /// <returns>外部画面取得応答情報</returns>
        public static MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // Result, Screen and PreCheck go back to the device. The compiler does not check these
            // string pairs, so they must be kept in step with the property names of both types by
            // hand.
            string[,] conv = new string[,]{
        {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
        {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
{"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
    };
            MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen o = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
