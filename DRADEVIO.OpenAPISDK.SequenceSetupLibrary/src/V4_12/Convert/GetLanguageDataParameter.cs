/*
 * Maps the get-language-data request and response between SDK and message-library types. Each
 * method creates its output, lists the field paths to carry and lets CopyValue move the values.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

    internal class GetLanguageDataParameter
    {
        private GetLanguageDataParameter() { }

        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // Only SpecifiedLanguage is mapped for the request; the response table below maps it
            // again alongside the returned lists.
            string[,] ParameterTable =
            {
                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
            };

            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();

            CopyValue copy = new CopyValue();
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // Four response fields are mapped; any other property of AppResExtGetLanguageData is
            // not named to CopyTo.
            string[,] ParameterTable =
            {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" }
            };

            ResGetLanguageData output = new ResGetLanguageData();

            CopyValue copy = new CopyValue();
            // The direction flag is false, as in the other message-to-SDK conversions here.
            bool result = copy.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
