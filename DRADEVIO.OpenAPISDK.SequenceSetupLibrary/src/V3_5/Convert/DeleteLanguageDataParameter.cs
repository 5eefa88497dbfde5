/*
 * Converts a delete-language-data request from the SDK type to the MessageSetup5_2 message,
 * carrying only SpecifiedLanguage across. Only the request direction exists here: the static
 * method fills a new message through a one-row CopyValue name table and returns it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class DeleteLanguageDataParameter
    {
        #region Constructor

        /// <summary>
        /// The private constructor prevents instances; the one conversion method is static.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        #endregion Constructor

        #region Methods

        public static AppReqExtDeleteLanguageData ToReqMessage( ReqDeleteLanguageData input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
             };

            AppReqExtDeleteLanguageData AppReqExtDeleteLanguageData = new AppReqExtDeleteLanguageData();

            CopyValue oCopyValue = new CopyValue();

            // The flag is true, matching the other request-direction conversions.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtDeleteLanguageData );

            return AppReqExtDeleteLanguageData;
        }

        #endregion Methods
    }
}
