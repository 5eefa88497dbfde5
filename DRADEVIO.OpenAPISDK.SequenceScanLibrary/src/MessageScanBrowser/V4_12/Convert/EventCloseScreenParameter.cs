/*
 * Converts the close-screen event. ToReqSdkIF maps the received DevReqExtCloseScreen onto a new
 * ReqCloseScreen, and ToResMessage maps the caller's ResCloseScreen onto a new
 * DevResExtCloseScreen for the reply. Each method lists the member pairs to copy, message side
 * first, and passes them with both objects to a new CopyValue. It passes false for the incoming
 * request and true for the outgoing reply.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 画面終了イベント通知_応答送信_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// 画面終了イベント通知_応答受信から本ライブラリの要求内容に変換します。
        /// </summary>
        /// <param name="input">画面終了イベント通知_応答受信</param>
        /// <returns>本ライブラリの要求内容</returns>
        public static IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // There are seven member pairs, including scan settings, box settings and the screen.
            // Only these paths are handed to CopyValue.
            string[,] classList = { { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                                    { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                                    { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                                    { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                                    { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                                    { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                                    { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };

            CopyValue cpy = new CopyValue();
            IF.ReqCloseScreenNS.ReqCloseScreen output = new IF.ReqCloseScreenNS.ReqCloseScreen();
            // The flag is false because the device-side request is the input.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }

        /// <summary>
        /// 本ライブラリの応答内容から画面終了イベント通知_応答送信の応答内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの応答内容</param>
        /// <returns>画面終了イベント通知_応答送信の応答内容</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only the result and the display-error member are carried into the reply.
            string[,] classList = { { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                                    { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
