/*
 * Turns the device's job-status report message into the SDK report object, with no reverse method.
 * It fills a new RptJobStatus through one CopyValue.CopyTo call driven by a five-row path table.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// DevRptExtJobStatusをRptSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" }
                , { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" }
                , { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" }
                , { "DevRptExtJobStatus.User", "RptJobStatus.User" }
                , { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // JobInformation is the one row specific to this report. The flag is false and the
            // message type is in the left column, as in the request converters.
            return output;
        }
    }
}
