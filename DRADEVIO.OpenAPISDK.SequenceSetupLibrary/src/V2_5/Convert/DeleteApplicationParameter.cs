/*
 * Converts a delete-application request from the SDK type into the message-library request object,
 * and converts the message-library response back into the SDK response type. Both static methods
 * follow the same steps: build a one-row member-path table, create an empty target object, pass
 * the table, the input and the target to CopyValue.CopyTo, and return the target. The constructor
 * is private, so the class is never instantiated and callers use only the static methods.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// DeleteApplicationメソッド用変換クラス
    /// </summary>
    internal class DeleteApplicationParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteApplicationParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// アプリケーション削除のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">アプリケーション削除</param>
        /// <returns>アプリケーション削除結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // Column 0 always names the message-library member and column 1 the SDK member, so in
            // this request conversion the right-hand path is the source and the left-hand path is
            // the destination.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };
            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication Result = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue local = new CopyValue();
            // The flag is true here, where the SDK object is the source; ToResSdkIF passes false
            // for the opposite direction with the same column order.
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// アプリケーション削除のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">アプリケーション削除</param>
        /// <returns>アプリケーション削除結果</returns>
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };
            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication Result = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue local = new CopyValue();
            // Result is created before CopyTo runs, so a ResDeleteApplication instance is returned
            // to the caller rather than null.
            local.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
