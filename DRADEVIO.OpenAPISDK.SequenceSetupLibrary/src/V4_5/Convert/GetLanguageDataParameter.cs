/*
 * Converts the get-language-data request from the SDK interface type to the message-library type,
 * and the matching response back. Each direction builds a path table and hands it to
 * CopyValue.CopyTo with a newly created output object. In every row, the first column names a
 * message-library member path and the second names an SDK member path.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetLanguageDataParameter
    {
        private GetLanguageDataParameter()
        {
        }

        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            string[,] ParameterTable = {
                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
            };

            AppReqExtGetLanguageData Output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }

        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // The response copies four members, including the control and screen lists. CopyTo
            // gets false here, while the request conversion passes true.
            string[,] ParameterTable = {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" },
            };

            ResGetLanguageData Output = new ResGetLanguageData();
            new CopyValue().CopyTo(false, ParameterTable, input, Output);

            return Output;
        }
    }
}
