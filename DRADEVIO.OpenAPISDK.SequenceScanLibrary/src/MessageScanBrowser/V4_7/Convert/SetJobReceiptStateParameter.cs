/*
 * Builds the library's AppReqExtSetJobReceiptState from the SDK's ReqSetJobReceiptState.
 * CopyValue.CopyTo copies ApplicationRegistration, Session and StartKeyState into a new object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated from outside, leaving
        /// only the static method in use.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// The left column names the output AppReqExt type and the right the SDK input, and the
        /// table is passed with the true flag, as for the response converters.
        /// </summary>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"AppReqExtSetJobReceiptState.ApplicationRegistration","ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session","ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState","ReqSetJobReceiptState.StartKeyState"},
            };

            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
