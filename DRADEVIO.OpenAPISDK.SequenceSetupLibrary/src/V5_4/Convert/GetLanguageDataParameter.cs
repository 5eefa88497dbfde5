/*
 * Converts the language-data request from the SDK type into the device message, and the device
 * reply back into the SDK result. Each direction builds a table of field-path pairs and hands it
 * to a fresh CopyValue through CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using MSGRES = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts the get-language-data request, which carries only SpecifiedLanguage, and its reply.
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so both converters are called statically.
        /// </summary>
        private GetLanguageDataParameter() { }
        public static MSG.AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            string[,] ParameterTable = {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
                };

            MSG.AppReqExtGetLanguageData output = new MSG.AppReqExtGetLanguageData();
            CopyValue cValue = new CopyValue();

            // true runs the copy from the SDK type into the message type.
            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
        /// <summary>
        /// The reply echoes SpecifiedLanguage alongside the controls, screens and cache message
        /// setting.
        /// </summary>
        public static ResGetLanguageData ToResSdkIF(MSGRES.AppResExtGetLanguageData input)
        {
            // Each row pairs a message path with the SDK path it fills. A field added to both
            // types but missing here keeps its default.
            string[,] ParameterTable = {
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"}
                , {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"}
                , {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"}
                , {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
                , {"AppResExtGetLanguageData.CacheMessageSetting", "ResGetLanguageData.CacheMessageSetting"}
            };

            ResGetLanguageData output = new ResGetLanguageData();
            // Each call creates its own CopyValue, so no instance is shared between calls.
            CopyValue cValue = new CopyValue();

            // false runs the copy from the message back into the SDK type.
            cValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
