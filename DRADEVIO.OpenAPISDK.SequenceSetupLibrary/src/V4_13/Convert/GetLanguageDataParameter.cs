/*
 * Converts the get-language-data request and response between the SDK types and the
 * MessageSetup5_2Library message types, each by handing a path table to a new CopyValue together
 * with a fresh target object. The request carries only SpecifiedLanguage, while the response
 * carries it back together with ControlList, Screen and ScreenList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class GetLanguageDataParameter
    {

        /// <summary>
        /// Private constructor: the class is used only through its static methods.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
                                SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            string[,] paramTable = new string[,] {
            { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
            };

            MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData reqMessage = new MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }

        public static SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
                                MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // SpecifiedLanguage appears in the response mapping as well as in the request, next to
            // the three data fields.
            string[,] paramTable = new string[,] {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" }
            };
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resMessage =
                                    new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();


            // false is the flag that every response conversion in these files passes; request
            // conversions pass true.
            new CopyValue().CopyTo(false, paramTable, input, resMessage);

            return resMessage;
        }

    }

}
