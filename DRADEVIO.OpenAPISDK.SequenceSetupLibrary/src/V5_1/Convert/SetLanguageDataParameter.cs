/*
 * Builds the protocol request for setting language data from the toolkit request. A five-row table
 * names the specified language, control list, screen, screen list and cache message setting on
 * both sides. CopyTo, called with true, fills a new request object, which is then returned as it
 * is.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setLanguageData method.
    /// </summary>
    internal class SetLanguageDataParameter
    {
        private SetLanguageDataParameter() { }
        
        /// <summary>
        /// Sends the language data for SpecifiedLanguage. Its fields mirror the get language data
        /// reply.
        /// </summary>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // No direct assignment follows the copy, unlike the icon and certificate converters
            // beside it, so this method sets nothing outside the CopyTo call.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetLanguageData.SpecifiedLanguage",
                    "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList",
                    "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen",
                    "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList",
                    "ReqSetLanguageData.ScreenList" },
                { "AppReqExtSetLanguageData.CacheMessageSetting",
                    "ReqSetLanguageData.CacheMessageSetting" }
            };
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }
    }
}
