/*
 * Builds a new set-language-data device message by copying four table rows from the request in the
 * interface-to-message direction, then returns it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Converts a set-language-data request; its fields match the get-language-data response, so
    /// both sides are carried the same way.
    /// </summary>
    class SetLanguageDataParameter
    {
        private SetLanguageDataParameter()
        {
        }

        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // The rows repeat the four field names of the get-language-data response table in the
            // same order; only the type prefixes differ.
            string[,] ParameterTable = {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            AppReqExtSetLanguageData Output = new AppReqExtSetLanguageData();
            // Passing true copies from the request into Output.
            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }
    }
}
