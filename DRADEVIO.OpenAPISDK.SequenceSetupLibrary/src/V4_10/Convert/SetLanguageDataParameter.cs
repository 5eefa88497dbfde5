/*
 * Builds the message request that stores language data from the SDK request. SpecifiedLanguage,
 * ControlList, Screen and ScreenList are copied by matching names through a CopyValue table into a
 * new object. These are the same four fields that the language-data query's response table lists.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetLanguageDataParameter
    {
        private SetLanguageDataParameter() { }

        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
