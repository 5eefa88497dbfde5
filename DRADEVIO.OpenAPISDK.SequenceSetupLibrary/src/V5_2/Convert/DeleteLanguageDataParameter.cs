/*
 * Converts an SDK request to delete language data into the device message type. It copies the
 * single SpecifiedLanguage field through a one-row table passed to CopyValue.CopyTo with true as
 * the first argument.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(
            ReqDeleteLanguageData input
            )
        {
            string[,] parameters =
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData conv = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            // The empty message object is created before the copy and is returned after it, filled
            // with whatever CopyTo wrote.
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

    }
}
