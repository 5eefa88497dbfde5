/*
 * Converts a DeleteLanguageData request from the SDK type ReqDeleteLanguageData into the Ver4.7
 * message AppReqExtDeleteLanguageData. The one-row mapping table, the input and a newly created
 * output go to CopyValue.CopyTo with the flag true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// DeleteLanguageData機能パラメータ変換クラスです。
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // SpecifiedLanguage is the only property mapped; the Ver4.7 message path is in the
            // first column and the SDK path in the second.
            string[,] refProp = {
             { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }, 
            };

            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            // A new message object is built on each call, so no output is shared between calls.
            return output;
        }
         
    }
}
