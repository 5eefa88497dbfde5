/*
 * Converts a language-data request to the message type and the response back to the SDK type. Each
 * static method builds a new output object, passes CopyValue a table pairing message-side paths on
 * the left with SDK-side paths on the right, and returns the filled object. The direction flag is
 * true for the request and false for the response.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Static-only converter for fetching language data.
    /// </summary>
    class GetLanguageDataParameter
    {
        /// <summary>
        /// Private, so no instances are made.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// SpecifiedLanguage is the only request field.
        /// </summary>
        public static MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
                            };
            MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            // True: values flow from the SDK request into the new message, here just the requested
            // language.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// SpecifiedLanguage is echoed back with the control list, screen and screen list sections.
        /// </summary>
        public static IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
                            };
            IF.ResGetLanguageDataNS.ResGetLanguageData output = new IF.ResGetLanguageDataNS.ResGetLanguageData();

            // False: the message is the source, so its four listed sections fill the new SDK
            // result.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
