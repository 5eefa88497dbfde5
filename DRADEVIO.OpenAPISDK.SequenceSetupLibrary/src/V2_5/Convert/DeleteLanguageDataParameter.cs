/*
 * Converts a delete-language-data request from the SDK type into the message-library request
 * object by building a one-row path table and handing it, the input and a fresh target to
 * CopyValue.CopyTo. There is no response conversion in this class, and the private constructor
 * means it is used only through its static method.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// DeleteLanguageDataメソッド用変換クラス
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// 言語情報削除のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">言語情報削除</param>
        /// <returns>言語情報削除結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // The single row maps SpecifiedLanguage, with the message-library path in column 0 and
            // the SDK path in column 1.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };
            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData Result = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            CopyValue local = new CopyValue();
            // The flag is true, as in every SDK-to-message conversion in these converters.
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
