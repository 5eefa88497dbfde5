/*
 * Builds the device request for deleting language data: a one-row path table, the SDK request and
 * a fresh message object go to CopyValue.CopyTo, and the filled message is returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for deleting language data. It is request-only.
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// The private constructor stops other classes from creating an instance, so the static
        /// method is the only entry point.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {

            // SpecifiedLanguage is the only field passed to the device for this operation.
            string[,] AppReqExtDeleteLanguageData_ReqDeleteLanguageData_ = new string[,] {
                                                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
                                        };


            // A new message object is created on each call, so callers never share output between
            // conversions.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // CopyTo writes into output in place, and any value it returns is discarded.
            copyValue.CopyTo(true, AppReqExtDeleteLanguageData_ReqDeleteLanguageData_, input, output);

            return output;

        }
    }
}
