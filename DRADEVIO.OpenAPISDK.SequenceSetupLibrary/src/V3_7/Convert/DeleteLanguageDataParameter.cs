/*
 * Builds the request message for deleting language data from the SDK request type, copying only
 * SpecifiedLanguage. The static method fills a one-row path table, creates an empty message and
 * lets CopyValue.CopyTo fill it before returning it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData
            ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {

            // The message-side path is on the left and the SDK-side path on the right. The
            // property name is the same on both sides.
            string[,] ParameterTable =
            {
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData outMessage =
                new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

    }
}
