/*
 * Builds the protocol delete-language-data message from the toolkit request by passing a one-row
 * name table to CopyValue, with true as the first argument as in the other request converters.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    /// <summary>
    /// Static converter for delete-language-data requests.
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter()
        {

        }

        /// <summary>
        /// Only SpecifiedLanguage is carried across to the protocol message.
        /// </summary>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // The left path names the protocol type and the right one the toolkit type, and both
            // are built with typeof(...).Name, so renaming either class keeps the key in step.
            string[,] translationTable = new string[,] { 
                      {typeof(AppReqExtDeleteLanguageData).Name + @".SpecifiedLanguage",typeof(ReqDeleteLanguageData).Name + @".SpecifiedLanguage"}
            };

            // Any member not named in the table keeps the value its constructor gives it.
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
