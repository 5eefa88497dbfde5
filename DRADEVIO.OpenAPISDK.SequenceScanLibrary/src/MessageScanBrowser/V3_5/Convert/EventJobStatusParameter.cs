/*
 * Converts a message-library job-status report, DevRptExtJobStatus, into the IF RptJobStatus. It
 * pairs same-named members in a table and lets CopyValue.CopyTo fill a new RptJobStatus.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// ジョブ状態監視時のパラメータを変換する
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// イベント要求のジョブ状態監視をIFの形に変換する
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five sections are listed, ending with JobInformation. The message-library name is in
            // the first column.
            string[,] relationship = new string[,] {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false because the message-library object is the source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }
    }
}
