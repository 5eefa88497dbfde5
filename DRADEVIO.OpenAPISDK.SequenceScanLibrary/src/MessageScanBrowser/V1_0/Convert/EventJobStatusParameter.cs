/*
 * Copies a job-status report from the message library into the SDK's RptJobStatus through a single
 * CopyValue.CopyTo call on a newly created object. It converts in one direction only; there is no
 * reply conversion.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// JobStatusパラメータクラス。
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventJobStatusParameter() { }

        /// <summary>
        /// IRQ型(DevRpt)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows, ending in JobInformation. The trailing blank line inside the initializer
            // has no effect.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                { "DevRptExtJobStatus.User", "RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                
            };

            RptJobStatus output = new RptJobStatus();

            CopyValue cv = new CopyValue();
            // false, as in every converter here whose input is the first-column message type.
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

    }
}
