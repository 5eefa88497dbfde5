/*
 * Converts the language-data call. ToReqMessage copies SpecifiedLanguage from the SDK request into
 * an AppReqExtGetLanguageData message, and ToResSdkIF copies SpecifiedLanguage, ControlList,
 * Screen and ScreenList from the reply into the SDK's ResGetLanguageData. Each method makes its
 * own output object and CopyValue and passes a name table, true for the request and false for the
 * response.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetLanguageDataParameter
    {
        private GetLanguageDataParameter()
        {}
        
        public static MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // SpecifiedLanguage is copied back from the reply, so the result reports the language
            // the reply carries; ControlList, Screen and ScreenList are each named as a single
            // member.
            string[,] ParameterTable =
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
            };
            SDKSequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new SDKSequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);            
            return output;
        }
    }
}
