/*
 * Converts the SDK's set-job-receipt-state request into the message library's request. The
 * constructor is private and there are no fields, so the class cannot be instantiated and serves
 * only its static method. That method builds a three-row path table, creates an empty message
 * request and lets a new CopyValue instance copy registration, session and start-key state.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{   
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>

        internal class SetJobReceiptStateParameter
    {
                #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
                #endregion

                #region メソッド

        /// <summary>
                /// SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptStateオブジェクトから
                /// MessageXXXLibrary.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptStateオブジェクトへの変換を行う
                /// </summary>
                /// <param name="input">SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptStateオブジェクト</param>
                /// <returns>MessageXXXLibrary.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptStateオブジェクト</returns>
         public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // CopyValue処理
            string[,] list = new string[,]{
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
             };

             // The result type is named through the full DRADEVIO.OpenAPISDK namespace, the same
             // message-side request type the first column of the table refers to.
             DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
             CopyValue copyVal = new CopyValue();
             // true is passed because the input is the SDK request and the target is the
             // message-side object named in the first column.
             copyVal.CopyTo(true, list, input, result);

             // The result is returned straight after the copy, with no extra fix-up of any member.
             return result;
        }
                #endregion
    }
}
