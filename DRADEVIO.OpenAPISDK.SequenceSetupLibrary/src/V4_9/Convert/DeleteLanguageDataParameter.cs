/*
 * Converts a delete-language-data request from the SDK type into the message-library type by
 * giving CopyValue.CopyTo a one-row name table, the input and a new target, with the flag true.
 */
using DRADEVIO.OpenAPISDK.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Private constructor; the class only holds the static conversion.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // SpecifiedLanguage is the only member mapped.
            string[,] interMemberNames = {
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ret
                = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }
    }
}
