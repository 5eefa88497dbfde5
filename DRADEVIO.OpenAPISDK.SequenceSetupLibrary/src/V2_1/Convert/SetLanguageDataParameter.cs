/*
 * Converts a language data replacement request into a new language data message by copying four
 * paths with CopyValue and returning it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// 言語データ差し替えメッセージ変換クラス
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ（インスタンス化不可）
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// 言語データ差し替えメッセージ変換関数
        /// </summary>
        /// <param name="input">言語データ差し替えリクエストメッセージ</param>
        /// <returns>言語データ差し替えメッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // Both the single Screen and the ScreenList are copied, alongside SpecifiedLanguage
            // and ControlList; each row maps a message path to the same-named request path.
            string[,] CopyPairList = new string[,]{
            {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"}, 
            {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"}, 
            {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"}, 
            {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}, 
            };

            // Created fresh on each call and filled only through the table above, so members
            // without a row keep their constructor defaults.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            new CopyValue().CopyTo(true, CopyPairList, input, output);

            return output;
        }
    }
}
