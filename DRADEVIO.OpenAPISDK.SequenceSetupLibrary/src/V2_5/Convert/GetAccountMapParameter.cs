/*
 * Converts the account map retrieval call between the SDK interface types and the 5_2 message
 * types, in both directions. ToReqMessage builds a new message request from an SDK request, and
 * ToResSdkIF builds a new SDK response from a message response. Each method declares its own path
 * table, creates its own CopyValue and leaves the field-by-field copy to CopyTo, so the class
 * keeps no state between calls and its private constructor leaves only the static methods usable.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetAccountMapメソッド用変換クラス
    /// </summary>
    internal class GetAccountMapParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// ACCOUNTMAP情報取得のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">ACCOUNTMAP情報取得</param>
        /// <returns>ACCOUNTMAP情報取得結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // SpecialUserType is sent with the registration so the device can filter the account
            // map by it.
            string[,] ParameterTable = new string[2, 2]
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };
            // The result starts as a new message object on every call, and only the two listed
            // paths are named for CopyTo to fill into it.
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap Result = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            CopyValue local = new CopyValue();
            // Both methods keep message-side paths in the left column and SDK-side paths in the
            // right, so this true argument is what sets the request direction.
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// ACCOUNTMAP情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">ACCOUNTMAP情報取得</param>
        /// <returns>ACCOUNTMAP情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // Result, SpecialUserType and AccountMap are copied back. SpecialUserType appears in
            // both directions.
            string[,] ParameterTable = new string[3, 2]
            {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };
            // A new SDK object is returned on each call, never the input message itself.
            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap Result = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
            CopyValue local = new CopyValue();
            // Response direction, so false.
            local.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
