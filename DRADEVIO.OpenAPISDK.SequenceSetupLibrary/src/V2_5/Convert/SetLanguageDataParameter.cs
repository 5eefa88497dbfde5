/*
 * Builds the language-data message from a language-data request. It copies the specified language,
 * control list, screen and screen list through CopyValue.CopyTo, then returns a message created on
 * each call.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

    internal class SetLanguageDataParameter
    {
        private SetLanguageDataParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // The message paths mirror the request paths name for name, and a field left out of
            // this table is not named to CopyTo.
            string[,] aryItemName =
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"},
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aryItemName, input, output);

            return output;
        }
    }
}
