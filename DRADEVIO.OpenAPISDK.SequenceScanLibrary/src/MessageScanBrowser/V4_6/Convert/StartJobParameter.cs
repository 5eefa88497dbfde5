/*
 * Converts the SDK's start-job request into the message library's request. The private constructor
 * and lack of fields mean the class is only a holder for its static method. That method builds a
 * nine-row path table covering session, user, job type, preview and the scan, control-file,
 * image-transfer and box settings, then lets a new CopyValue instance copy them into a new message
 * request.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{   
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class StartJobParameter
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartJobParameter()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJobオブジェクトから
        /// MessageXXXLibrary.IF.AppReqExtStartJobNS.AppReqExtStartJobオブジェクトへの変換を行う
        /// </summary>
        /// <param name="input">SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJobオブジェクト</param>
        /// <returns>MessageXXXLibrary.IF.AppReqExtStartJobNS.AppReqExtStartJobオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {
            // CopyValue処理
            string[,] list = new string[,]{
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
                {"AppReqExtStartJob.User", "ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
                {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
            };

            // The target is created empty; every member it gets comes from the copy below.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            CopyValue copyVal = new CopyValue();
            // true is the flag value for an SDK input, matching the other SDK-to-message
            // conversions in these files.
            copyVal.CopyTo(true, list, input, result);

            return result;
        }
        #endregion
    }
}
