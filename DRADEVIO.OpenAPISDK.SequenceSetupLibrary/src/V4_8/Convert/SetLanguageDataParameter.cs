/*
 * Builds the message-layer language-data request from the SDK's ReqSetLanguageData. It copies the
 * language, control list, screen and screen list through CopyValue.CopyTo with a four-row table.
 * These are the same four members that GetLanguageDataParameter.ToResSdkIF brings back from a
 * response.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetLanguageDataParameter
    {
        private SetLanguageDataParameter()
        {

        }

        public static MessageSetup.AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Each row pairs a message-side path with the same-named SDK-side path; to carry a new
            // member, add a row here.
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"}
                , {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"}
                , {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"}
                , {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
            };

            MessageSetup.AppReqExtSetLanguageData output = new MessageSetup.AppReqExtSetLanguageData();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
