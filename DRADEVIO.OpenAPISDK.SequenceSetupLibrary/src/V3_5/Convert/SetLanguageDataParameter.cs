/*
 * Builds a new AppReqExtSetLanguageData from a ReqSetLanguageData by passing a four-row path
 * table, the input and the fresh target to CopyValue.CopyTo, and then returns that target.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using System;

    internal class SetLanguageDataParameter
    {
        private SetLanguageDataParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // The single Screen and the ScreenList both have rows, along with SpecifiedLanguage
            // and ControlList, and each row names the same member on both sides.
            string[,] KeyGroup1 = new string[,]
            {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" },
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ret = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, KeyGroup1, input, ret);

            return ret;
        }
    }
}
