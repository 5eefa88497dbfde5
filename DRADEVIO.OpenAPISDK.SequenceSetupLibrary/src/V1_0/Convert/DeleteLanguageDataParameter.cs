/*
 * Builds the MessageSetup5_2 delete-language-data request from the SDK request. The table names
 * only SpecifiedLanguage, and there is no response conversion here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtDeleteLanguageData.SpecifiedLanguage"                                , "ReqDeleteLanguageData.SpecifiedLanguage"},
};

        public AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            AppReqExtDeleteLanguageData output1 = new AppReqExtDeleteLanguageData();
            CopyValue cv = new CopyValue();
            // true marks the message as the target, as in the other request-side converters.
            cv.CopyTo(true, ReqParameterTable, input, output1);

            return output1;
        }
    }
}
