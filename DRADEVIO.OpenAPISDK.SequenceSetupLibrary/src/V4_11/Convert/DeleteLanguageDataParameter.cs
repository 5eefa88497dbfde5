/*
 * Builds the delete-language-data request message from the SDK request. A single path pair is
 * handed to CopyValue.CopyTo with the flag set to true.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // SpecifiedLanguage is the only field named in this request's table.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtDeleteLanguageData.SpecifiedLanguage",
                    "ReqDeleteLanguageData.SpecifiedLanguage",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ret = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }
    }
}
