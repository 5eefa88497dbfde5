/*
 * Converts the SDK's ReqStartJob into the message library's AppReqExtStartJob. It copies nine
 * same-named properties, from user and job type through the scan, control-file, transfer-protocol
 * and box settings, using a table handed to a new CopyValue. The private constructor leaves the
 * static method as the only entry point.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// ジョブ開始要求前後変換クラス
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// CloudService側からのインスタンス生成防止
        /// </summary>
        /// <returns></returns>
        private StartJobParameter()
        {

        }

        /// <summary>
        /// ジョブ開始要求型変換(Message <- SDK)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {

            // The first column names the output type here, and every property keeps its name on
            // both sides.
            string[,] conversionField = new string[,]
            {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" }
            };

            AppReqExtStartJob output = new AppReqExtStartJob();
            // The flag is true because the output is a message-library request.
            new CopyValue().CopyTo(true, conversionField, input, output);

            return output;
        }


    }
}
