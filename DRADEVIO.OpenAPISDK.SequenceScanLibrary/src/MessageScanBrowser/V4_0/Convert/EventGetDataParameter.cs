/*
 * Converts the get-data exchange. A DevReqExtGetData request becomes the SDK's ReqGetData, and the
 * SDK's ResGetData answer becomes the DevResExtGetData reply. Each method lists property pairs
 * with the message-library type's name first, creates the output and lets a new CopyValue fill it,
 * so the two directions share no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// アドレス帳情報取得要求前後変換クラス
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventGetDataParameter()
        {

        }

        /// <summary>
        /// アドレス帳情報取得要求型変換(Req_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Six request properties, including Screen and Langcode, keep their names on both
            // sides.
            string[,] conversionField = new string[,]
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            ReqGetData output = new ReqGetData();
            // The flag is false because the source is the message-library request.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

        /// <summary>
        /// アドレス帳情報取得応答型変換(Res_S -> 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // The reply takes Result, Type and OptionalMessageData; the first column names the
            // target here.
            string[,] conversionField = new string[,]
            {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
            };
            DevResExtGetData output = new DevResExtGetData();
            // The flag is true because a message-library reply is produced.
            new CopyValue().CopyTo(true, conversionField, input, output);
            return output;
        }

    }
}
