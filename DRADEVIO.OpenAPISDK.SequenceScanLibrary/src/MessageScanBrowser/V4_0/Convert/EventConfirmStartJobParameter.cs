/*
 * Converts the confirm-start-job exchange. A DevReqExtConfirmStartJob request becomes the SDK's
 * ReqConfirmStartJob, and the SDK's ResConfirmStartJob answer becomes the DevResExtConfirmStartJob
 * reply. Each method pairs same-named properties in a local table, with the message-library type
 * first, then has a new CopyValue copy them into a newly created output.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// ジョブ開始確認要求前後変換クラス
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventConfirmStartJobParameter()
        {

        }

        /// <summary>
        /// ジョブ開始確認要求型変換(Req_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Five properties, including Preview, are carried from the device-side request into
            // the SDK request.
            string[,] conversionField = new string[,]
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };
            ReqConfirmStartJob output = new ReqConfirmStartJob();
            // The flag is false because the input is the message-library type.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

        /// <summary>
        /// ジョブ開始確認応答型変換(Res_S -> 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // The reply carries only Result and DisplayError; the first column names the target
            // here.
            string[,] conversionField = new string[,]
            {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            // The flag is true because the message-library reply is produced.
            new CopyValue().CopyTo(true, conversionField, input, output);
            return output;
        }

    }
}
