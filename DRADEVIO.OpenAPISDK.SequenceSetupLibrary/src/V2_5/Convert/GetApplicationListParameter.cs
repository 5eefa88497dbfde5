/*
 * Converts the message-library application-list response into the SDK response type by building a
 * one-row path table for the registration list and passing it, the input and a new target to
 * CopyValue.CopyTo. The class exposes only this static method because its constructor is private.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetApplicationListメソッド用変換クラス
    /// </summary>
    internal class GetApplicationListParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetApplicationListParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// アプリケーション一覧取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">アプリケーション一覧取得</param>
        /// <returns>アプリケーション一覧取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // The whole registration list is mapped by one row, with the message-library source in
            // column 0.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}
            };
            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList Result = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue local = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            local.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
