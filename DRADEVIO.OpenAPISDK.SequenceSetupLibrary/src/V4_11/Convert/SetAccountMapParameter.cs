/*
 * Converts a toolkit SetAccountMap request into the protocol message by pairing field names in a
 * string table and passing that table to CopyValue.CopyTo, which fills a fresh message with the
 * listed members. The private constructor leaves the static ToReqMessage as the only way in, and
 * only the request direction is handled here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetAccountMap要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// SetAccountMap要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetAccountMap要求メッセージポインタ</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // The application registration, special user type and account map are the only fields
            // that reach the message.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetAccountMap.ApplicationRegistration",
                                             "ReqSetAccountMap.ApplicationRegistration"},
                                            {"AppReqExtSetAccountMap.SpecialUserType",
                                             "ReqSetAccountMap.SpecialUserType"},
                                            {"AppReqExtSetAccountMap.AccountMap",
                                             "ReqSetAccountMap.AccountMap"}
                                            };
            // A new message is built on each call, so nothing from an earlier request carries
            // over.
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            // true marks the request direction, as in the other ToReqMessage converters, and any
            // unmatched row leaves its message field at the default.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
