/*
 * Converts a job-status report from the message library into the SDK report object. The only
 * method builds a five-row path table, creates an empty result and lets a new CopyValue instance
 * copy the listed members, passing false as every message-to-SDK conversion here does.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevRptExtJobStatusオブジェクトからRptSdkIF.RptJobStatusオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevRptExtJobStatusオブジェクト</param>
        /// <returns>RptSdkIF.RptJobStatusオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Session, registration, device, user and job information are mapped, message-side
            // path first and SDK path second.
            string[,] list = new string[,]{
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User","RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };

            IF.RptJobStatusNS.RptJobStatus result = new IF.RptJobStatusNS.RptJobStatus();
            CopyValue copyVal = new CopyValue();
            // No reverse conversion is defined in this class, so only the message-to-SDK flag
            // value is used.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }
        #endregion
    }
}
