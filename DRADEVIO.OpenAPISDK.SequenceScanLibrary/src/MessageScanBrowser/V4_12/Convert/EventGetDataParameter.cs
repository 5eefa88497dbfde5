/*
 * Converts the get-data event that occurs while a screen is being used. ToReqSdkIF maps
 * DevReqExtGetData onto a new ReqGetData, and ToResMessage maps the caller's ResGetData onto a new
 * DevResExtGetData. Each builds a table of member pairs, with the message side in column 0, and
 * passes it with both objects to a new CopyValue. The flag is false for the incoming request and
 * true for the reply.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 画面操作時のデータ取得イベント通知_応答送信_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// 画面操作時のデータ取得イベント通知_応答受信から本ライブラリの要求内容に変換します。
        /// </summary>
        /// <param name="input">画面操作時のデータ取得イベント通知_応答受信</param>
        /// <returns>本ライブラリの要求内容</returns>
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // There are six pairs, including Screen and Langcode. A member left out of this table
            // is not passed to CopyValue.
            string[,] classList = { { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                                    { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                                    { "DevReqExtGetData.Session", "ReqGetData.Session" },
                                    { "DevReqExtGetData.User", "ReqGetData.User" },
                                    { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                                    { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" } };

            CopyValue cpy = new CopyValue();
            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();
            // The flag is false because the device-side request is the input.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }

        /// <summary>
        /// 本ライブラリの応答内容から画面操作時のデータ取得イベント通知_応答送信の応答内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの応答内容</param>
        /// <returns>画面操作時のデータ取得イベント通知_応答送信の応答内容</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // The reply carries Result, Type and OptionalMessageData.
            string[,] classList = { { "DevResExtGetData.Result", "ResGetData.Result" },
                                    { "DevResExtGetData.Type", "ResGetData.Type" },
                                    { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // The flag is true because the library-side response is the input.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
