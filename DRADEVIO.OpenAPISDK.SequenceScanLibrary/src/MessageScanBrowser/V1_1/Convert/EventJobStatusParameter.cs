/*
 * Converts a job-status report from the device's DevRptExtJobStatus type into the
 * SequenceScanLibrary RptJobStatus. It goes in one direction only, from device to SDK, through a
 * string path table applied by CopyValue.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {

        }

        // EventJobStatusされたIF(input)からRptJobStatusを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus
            ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {

            // The input paths are on the left and the RptJobStatus paths on the right.
            // JobInformation is the report-specific member.
            string[,] assignToSelf = new string[,] {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();
            CopyValue objCopyValue = new CopyValue();
            // This passes false, matching the input-first column order of the table.
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


    }
}
