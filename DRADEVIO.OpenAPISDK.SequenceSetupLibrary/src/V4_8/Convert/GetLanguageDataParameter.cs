/*
 * Converts a language-data request from the SDK type into the message-layer request, and converts
 * the message-layer response back into the SDK response type. Each conversion builds a table in
 * which each row pairs a member path on the message-side type (first column) with the path on the
 * SDK-side type (second column). It then creates an empty target and passes the input, the target
 * and the table to CopyValue.CopyTo. The request direction passes true as the first argument and
 * the response direction passes false.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class GetLanguageDataParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static conversion methods.
        /// </summary>
        private GetLanguageDataParameter()
        {

        }

        public static MessageSetup.AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // The request carries only the chosen language.
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
            };

            MessageSetup.AppReqExtGetLanguageData output = new MessageSetup.AppReqExtGetLanguageData();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // The response brings back four members, each under the same member name on both
            // sides.
            string[,] ParameterTable = new string[,] {
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"}
                , {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"}
                , {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"}
                , {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
            };

            IF.ResGetLanguageDataNS.ResGetLanguageData output = new IF.ResGetLanguageDataNS.ResGetLanguageData();

            CopyValue cpValue = new CopyValue();
            // The flag is false here and true in ToReqMessage, even though both tables put the
            // message-side path in the first column.
            cpValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
