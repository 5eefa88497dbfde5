/*
 * Converts a job-status report from the Message library type DevRptExtJobStatus into the SD
 * RptJobStatus. The conversion runs one way only, with no reply conversion. Its single static
 * method maps session, registration, device, user and JobInformation through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 機器のジョブ情報に関する情報を通知メソッドに対しての引数に与える情報
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// EventJobStatusParameterクラスのImplementation
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// 機器のジョブ情報に関する情報を通知メソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた機器のジョブ情報に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与える機器のジョブ情報通知集約体</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // JobInformation is the only report-specific row; the other four are the common
            // identification fields.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();

            CopyValue cp = new CopyValue();
            // false, because the report goes from Message to SD.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }
    }
}
