/*
 * Builds the MessageSetup5_2Library AppReqExtDeleteLanguageData request from the SDK's
 * ReqDeleteLanguageData, with CopyValue.CopyTo carrying the SpecifiedLanguage value named in its
 * one-row table; no response converter is defined.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter()
        {}
        
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SDKSequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // The row pairs the message-side name in the first column with the SDK-side name in
            // the second.
            string[,] ParameterTable =
            {    
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"},
            };
            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
