/*
 * Converts an SDK account map registration request into a new MessageSetup5_2Library request
 * message through a three-row path table. ToReqMessage creates the empty message and passes it,
 * the request and the table to a CopyValue instance with the request direction selected. The class
 * holds no state and cannot be instantiated.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// SetAccountMapメソッド用変換クラス
    /// </summary>
    internal class SetAccountMapParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// ACCOUNTMAP情報登録のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">ACCOUNTMAP情報登録</param>
        /// <returns>ACCOUNTMAP情報登録結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // This mirrors the GetAccountMap response fields, except that Result is not sent.
            string[,] ParameterTable = new string[3, 2]
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };
            // A new message is made on each call, so the returned object is never shared between
            // conversions.
            MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap Result = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            // The copier is local to this call as well.
            CopyValue local = new CopyValue();
            // Request direction, so true.
            local.CopyTo(true, ParameterTable, input, Result);

            // The caller receives the same message object that CopyTo filled, not a copy of it.
            return Result;
        }
        #endregion public method
    }
}
