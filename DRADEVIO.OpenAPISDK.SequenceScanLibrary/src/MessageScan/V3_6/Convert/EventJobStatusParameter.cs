/*
 * Converts the device's job-status report into the SDK's RptJobStatus. The one static method
 * builds a path table, creates an empty RptJobStatus and hands both to CopyValue.CopyTo with
 * false, as the other SDK-bound conversions do. This class has no reply conversion.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// スキャン実行状況外部からスキャン実行状況とのパラメーター変換を提供するクラス
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// スキャン実行状況外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">スキャン実行状況外部</param>
        /// <returns>スキャン実行状況</returns>
        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // JobInformation is mapped with the usual session, registration, device and user
            // context, five rows in all.
            string[,] conv = new string[,]{
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
            {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };
            IF.RptJobStatusNS.RptJobStatus o = new IF.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }
    }
}
