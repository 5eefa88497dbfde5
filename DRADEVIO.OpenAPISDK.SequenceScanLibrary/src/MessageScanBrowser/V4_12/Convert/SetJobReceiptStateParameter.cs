/*
 * Converts this library's ReqSetJobReceiptState into the message library's
 * AppReqExtSetJobReceiptState. It passes the application, session and start-key-state member pairs
 * to a new CopyValue. The private constructor means the class is used only through its static
 * method.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 動作制御指示_単方向入出力ユーティリティクラス
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor prevents instances from being created outside the class.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// 本ライブラリの要求内容から動作制御指示の要求内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの要求内容</param>
        /// <returns>動作制御指示の要求内容</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // Column 0 names the message-side output and column 1 names the library-side input.
            string[,] classList = { { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                                    { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                                    { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
