/*
 * Converts the connect event. ToReqSdkIF copies the application, device and language members of
 * DevReqExtConnect into a new ReqConnect, and ToResMessage copies the result and session from
 * ResConnect into a new DevResExtConnect. Each method passes its pair table to a new CopyValue,
 * with false for the incoming request and true for the outgoing reply.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 通信開始イベント通知_応答送信_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// 通信開始イベント通知_応答受信から本ライブラリの要求内容に変換します。
        /// </summary>
        /// <param name="input">通信開始イベント通知_応答受信</param>
        /// <returns>本ライブラリの要求内容</returns>
        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // There are three pairs. Session is not among them, although it is in the reply table
            // below.
            string[,] classList = { { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                                    { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                                    { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" } };

            CopyValue cpy = new CopyValue();
            IF.ReqConnectNS.ReqConnect output = new IF.ReqConnectNS.ReqConnect();
            cpy.CopyTo(false, classList, input, output);
            return output;
        }

        /// <summary>
        /// 本ライブラリの応答内容から通信開始イベント通知_応答送信の応答内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの応答内容</param>
        /// <returns>通信開始イベント通知_応答送信の応答内容</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            // Session is copied from the library's response into the reply.
            string[,] classList = { { "DevResExtConnect.Result", "ResConnect.Result" },
                                    { "DevResExtConnect.Session", "ResConnect.Session" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
