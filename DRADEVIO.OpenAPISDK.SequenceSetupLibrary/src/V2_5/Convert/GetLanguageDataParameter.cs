/*
 * Converts a language-data request from the SDK type into the message-library request, and
 * converts the language-data response back into the SDK type. The request maps only the specified
 * language, while the response maps four members. Each method builds its own path table, creates
 * an empty target and calls CopyValue.CopyTo with the direction flag before returning the target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetLanguageDataメソッド用変換クラス
    /// </summary>
    internal class GetLanguageDataParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetLanguageDataParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// 言語情報取得のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">言語情報取得</param>
        /// <returns>言語情報取得結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // The request carries only SpecifiedLanguage, with the message-library path in column
            // 0.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
            };
            MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData Result = new MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CopyValue local = new CopyValue();
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// 言語情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">言語情報取得</param>
        /// <returns>言語情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // Four rows copy the language, control list, screen and screen list; the size 4 must
            // match the row count or the code will not compile.
            string[,] ParameterTable = new string[4, 2]
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
            };
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData Result = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue local = new CopyValue();
            // The flag is false because the message object is the source.
            local.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
