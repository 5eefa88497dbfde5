/*
 * Builds the MessageSetup5_2Library set-language-data request from the SDK request by copying
 * SpecifiedLanguage, ControlList, Screen and ScreenList through a CopyValue path table into a new
 * message.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetLanguageDataParameter
    {

        /// <summary>
        /// No instances; call the static method.
        /// </summary>
        private SetLanguageDataParameter()
        {
        }


        public static MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(
                                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {

            // These four rows list the same fields as the get-language-data response table, but
            // are used with the request flag true instead of false.
            string[,] paramTable = new string[,] {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }

}
