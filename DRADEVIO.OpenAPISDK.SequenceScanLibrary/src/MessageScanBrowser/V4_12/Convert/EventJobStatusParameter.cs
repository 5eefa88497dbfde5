/*
 * Converts a job-status report from the message library into this library's RptJobStatus. The
 * conversion runs in one direction only: the five listed member pairs, with the message side in
 * column 0, are passed with the input and a new output to a new CopyValue.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// ジョブ状態変更イベント／ライブプレビューデータ付きジョブ状態変更イベント通知_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// ジョブ状態変更イベント／ライブプレビューデータ付きジョブ状態変更イベント通知から本ライブラリの通知内容に変換します。
        /// </summary>
        /// <param name="input">ジョブ状態変更イベント／ライブプレビューデータ付きジョブ状態変更イベント通知</param>
        /// <returns>本ライブラリの通知内容</returns>
        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            string[,] classList = { { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                                    { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                                    { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                                    { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                                    { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" } };

            CopyValue cpy = new CopyValue();
            IF.RptJobStatusNS.RptJobStatus output = new IF.RptJobStatusNS.RptJobStatus();
            // The flag is false because the message-side report is the input.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }
    }

}
