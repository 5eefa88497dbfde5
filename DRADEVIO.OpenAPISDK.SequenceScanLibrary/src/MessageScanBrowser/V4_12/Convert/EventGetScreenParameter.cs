/*
 * Converts the get-screen event. The incoming DevReqExtGetScreen becomes a ReqGetScreen, and the
 * caller's ResGetScreen becomes the DevResExtGetScreen reply. Each method passes a member-pair
 * table, with the message side in column 0, to a new CopyValue, using false for the incoming
 * request and true for the reply.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 画面表示イベント通知_応答送信_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// 画面表示イベント通知_応答受信から本ライブラリの要求内容に変換します。
        /// </summary>
        /// <param name="input">画面表示イベント通知_応答受信</param>
        /// <returns>本ライブラリの要求内容</returns>
        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // There are six pairs. EventInfo is the member this request has that the get-data
            // request does not.
            string[,] classList = { { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                                    { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                                    { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                                    { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                                    { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                                    { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" } };

            CopyValue cpy = new CopyValue();
            IF.ReqGetScreenNS.ReqGetScreen output = new IF.ReqGetScreenNS.ReqGetScreen();
            // The flag is false because the device-side request is the input.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }

        /// <summary>
        /// 本ライブラリの応答内容から画面表示イベント通知_応答送信の応答内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの応答内容</param>
        /// <returns>画面表示イベント通知_応答送信の応答内容</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // The reply carries the result and the screen.
            string[,] classList = { { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                                    { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // The flag is true because the library-side response is the input.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
