/*
 * Builds the message library's set-job-receipt-state request from the SDK's ReqSetJobReceiptState
 * with a single CopyValue.CopyTo call on a new object. The constructor is private, so the class is
 * used only through its static ToReqMessage.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// SetJobReceiptStateクラス。
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        private SetJobReceiptStateParameter() { }

        /// <summary>
        /// IF(AppSDK)型からIRQ型(AppReq)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // Three rows: registration, session and StartKeyState. No User row is mapped.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();

            CopyValue cv = new CopyValue();
            // true, as in every converter here whose input is the second-column SDK type.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }
    }
}
