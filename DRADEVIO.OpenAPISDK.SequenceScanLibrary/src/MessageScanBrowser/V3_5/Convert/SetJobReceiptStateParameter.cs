/*
 * Converts the IF ReqSetJobReceiptState into the message-library AppReqExtSetJobReceiptState. It
 * builds a member-pair table and lets CopyValue.CopyTo fill a new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// Holds only a static converter.
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated, so it is used only
        /// through ToReqMessage.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// ジョブ受け付け状態変更要求を、MessageLibraryの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // Three sections are listed: ApplicationRegistration, Session and StartKeyState. The
            // message-library name comes first.
            string[,] relationship = new string[,] {
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
            };

            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the target.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
