/*
 * Builds a message-library AppReqExtDeleteLanguageData from the SDK interface request by passing
 * both objects and a one-row name table to CopyValue.CopyTo. No response conversion is defined.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// The left column names the message-library member and the right column names the SDK
        /// interface member. Only SpecifiedLanguage is mapped.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" },
        };

        public DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            AppReqExtDeleteLanguageData req = new AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // true is the value that every ToReqMessage and ToMessage in these converters passes
            // as the first argument.
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }
    }
}
