/*
 * Converts a language data request into the protocol message, and converts the device reply back
 * into the SDK reply. Each static method pairs message-side and SDK-side field names in a literal
 * table. It passes that table with a new target to CopyValue.CopyTo, with true for the request and
 * false for the reply. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the getLanguageData method.
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// The constructor is private because the class is used only through its static methods.
        /// </summary>
        private GetLanguageDataParameter() { }
        
        /// <summary>
        /// Only the requested language is sent.
        /// </summary>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // These names are string literals, so if either type or field is renamed, the rows
            // must be edited by hand to match.
            string[,] ParamTable = new string[,]{
                { "AppReqExtGetLanguageData.SpecifiedLanguage",
                    "ReqGetLanguageData.SpecifiedLanguage" }
            };
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }

        /// <summary>
        /// Returns the control, screen and cache message data for the language the device echoes
        /// back.
        /// </summary>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // SpecifiedLanguage is mapped back as well, so the SDK reply carries the language the
            // device reports, not the one the caller sent.
            string[,] ParamTable = new string[,]{
                { "AppResExtGetLanguageData.SpecifiedLanguage",
                    "ResGetLanguageData.SpecifiedLanguage"},
                { "AppResExtGetLanguageData.ControlList",
                    "ResGetLanguageData.ControlList"},
                { "AppResExtGetLanguageData.Screen",
                    "ResGetLanguageData.Screen"},
                { "AppResExtGetLanguageData.ScreenList",
                    "ResGetLanguageData.ScreenList"},
                { "AppResExtGetLanguageData.CacheMessageSetting",
                    "ResGetLanguageData.CacheMessageSetting"}
            };

            ResGetLanguageData output = new ResGetLanguageData();
            // Passing false selects the reply direction, the counterpart of the true passed in
            // ToReqMessage.
            new CopyValue().CopyTo(false, ParamTable, input, output);
            return output;
        }
    }
}
