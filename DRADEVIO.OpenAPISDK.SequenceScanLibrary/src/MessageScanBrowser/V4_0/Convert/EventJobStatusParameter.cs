/*
 * Turns the message library's DevRptExtJobStatus report into the SDK's RptJobStatus. It copies
 * five same-named properties through a table handed to a new CopyValue. Only this one direction is
 * converted.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// ジョブ状態レポート要求前後変換クラス
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventJobStatusParameter()
        {

        }

        /// <summary>
        /// ジョブ状態レポート要求型変換(Rpt_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // The rows pair Session, registration, device, user and JobInformation; the source
            // type is named first.
            string[,] conversionField = new string[,]
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };

            RptJobStatus output = new RptJobStatus();
            // The flag is false because the source is a message-library type.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

    }
}
