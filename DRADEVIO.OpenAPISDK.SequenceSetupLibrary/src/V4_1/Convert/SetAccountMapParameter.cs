/*
 * Builds the account-map request message from its sequence-layer parameters: a three-row
 * member-name table and a new message object go to CopyValue.CopyTo, which is the only step that
 * fills the output.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetAccountMapIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetAccountMapParameter() { }

        /// <summary>
        /// SetAccountMap用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetAccountMap用基本パラメータ保持クラス</param>
        /// <returns>SetAccountMap用適合クラス</returns>
        public static ReqMessageSetAccountMapIf.AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // The rows pair the message members ApplicationRegistration, SpecialUserType and
            // AccountMap with the same-named members of ReqSetAccountMap.
            string[,] ParameterTable = {
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            ReqMessageSetAccountMapIf.AppReqExtSetAccountMap output = new ReqMessageSetAccountMapIf.AppReqExtSetAccountMap();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            // The input goes straight to CopyTo with no null check here, and the output is
            // returned as the copy leaves it.
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
