/*
 * Maps a language-data query to its message type, and the message response back to the SDK
 * response type. The request copies only SpecifiedLanguage. The response copies SpecifiedLanguage,
 * ControlList, Screen and ScreenList by the same field names. CopyTo gets true for the request and
 * false for the response, as in the other converters here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class GetLanguageDataParameter
    {
        /// <summary>
        /// Only the static methods are used, so construction is blocked.
        /// </summary>
        private GetLanguageDataParameter() { }

        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            string[,] ParameterTable = { { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" } };

            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            string[,] ParameterTable = {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" }
            };

            ResGetLanguageData output = new ResGetLanguageData();
            // The output is always a new ResGetLanguageData, filled only from the four table rows
            // above.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }
}
