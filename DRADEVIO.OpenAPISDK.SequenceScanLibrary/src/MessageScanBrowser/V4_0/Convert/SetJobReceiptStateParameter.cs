/*
 * Converts the SDK's ReqSetJobReceiptState into the message library's AppReqExtSetJobReceiptState.
 * It copies three same-named properties through a table and a new CopyValue. The private
 * constructor means the class is used only through its static method.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// ジョブ受領状態変更要求前後変換クラス
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// CloudService側からのインスタンス生成防止
        /// </summary>
        /// <returns></returns>
        private SetJobReceiptStateParameter()
        {

        }

        /// <summary>
        /// ジョブ受領状態変更要求型変換(Message <- SDK)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {

            // The first column names the output type here, and StartKeyState sits alongside the
            // registration and session properties.
            string[,] conversionField = new string[,]
            {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            // The flag is true because the output is a message-library request.
            new CopyValue().CopyTo(true, conversionField, input, output);

            return output;
        }


    }
}
