/*
 * Copies the five language-data members of an SDK request into a new device message through a path
 * table.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts the set-language-data request. Its fields match those of the get-language-data
    /// reply.
    /// </summary>
    internal class SetLanguageDataParameter
    {
        private SetLanguageDataParameter() { }
        public static MSG.AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Screen and ScreenList are separate rows, so the single screen and the list are
            // copied as two independent members, each with the same name on both sides.
            string[,] ParameterTable = {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"}
                , { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"}
                , { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"}
                , { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
                , { "AppReqExtSetLanguageData.CacheMessageSetting", "ReqSetLanguageData.CacheMessageSetting"}
            };

            MSG.AppReqExtSetLanguageData output = new MSG.AppReqExtSetLanguageData();
            CopyValue cValue = new CopyValue();

            // The true flag runs the copy in the SDK-to-message direction, as in the other request
            // converters.
            cValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
