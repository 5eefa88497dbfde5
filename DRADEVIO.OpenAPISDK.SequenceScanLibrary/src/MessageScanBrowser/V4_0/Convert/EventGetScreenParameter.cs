/*
 * Converts the get-screen exchange. A DevReqExtGetScreen request becomes the SDK's ReqGetScreen,
 * and the SDK's ResGetScreen answer becomes the DevResExtGetScreen reply. Both methods build a
 * name-pairing table, with the message-library type first, and copy through a new CopyValue into a
 * fresh output.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// 画面情報取得要求前後変換クラス
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventGetScreenParameter()
        {

        }

        /// <summary>
        /// 画面情報取得要求型変換(Req_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six properties, including EventInfo and Langcode, are carried into the SDK request.
            string[,] conversionField = new string[,]
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };
            ReqGetScreen output = new ReqGetScreen();
            // The flag is false because the message-library type is the input.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

        /// <summary>
        /// 画面情報取得応答型変換(Res_S -> 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The reply pairs only Result and Screen; the first column names the output type here.
            string[,] conversionField = new string[,]
            {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };
            DevResExtGetScreen output = new DevResExtGetScreen();
            // The flag is true because the output is the message-library reply.
            new CopyValue().CopyTo(true, conversionField, input, output);
            return output;
        }

    }
}
