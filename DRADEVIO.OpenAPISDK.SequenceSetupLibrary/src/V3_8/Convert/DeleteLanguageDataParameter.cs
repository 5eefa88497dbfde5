/*
 * Converts a delete-language-data request from the SDK interface type into the message-layer
 * request through a one-row name table and CopyValue.CopyTo; only the request direction exists.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // The single pair maps SpecifiedLanguage on the message side to the member of the same
            // name on the SDK request.
            string[,] ParameterTable = 
            { 
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage" , "ReqDeleteLanguageData.SpecifiedLanguage" }
            };

            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            CopyValue copyValue = new CopyValue();
            // Passes true, as every request-direction converter in these files does.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
