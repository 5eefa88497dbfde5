/*
 * Converts the get-language-data exchange. The SDK request's SpecifiedLanguage goes onto the
 * MessageSetup5_2Library request. The library response's language, control list, screen and screen
 * list come back onto the SDK response. Each method is one path table, a new target and a single
 * CopyValue.CopyTo call, flagged true when the library message is built and false when it is read.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class GetLanguageDataParameter
    {
        private GetLanguageDataParameter() { }

        /// <summary>
        /// reqGetLanguageData →　appReqGetLanguageData
        /// </summary>
        /// <param name="input">reqGetLanguageData</param>
        /// <returns>appReqGetLanguageData</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // SpecifiedLanguage is the only request property mapped.
            string[,] ParameterTable = new string[,]{
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"},
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResGetLanguageData → resGetLanguageData
        /// </summary>
        /// <param name="input">appResGetLanguageData</param>
        /// <returns>resGetLanguageData</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // Four rows. SpecifiedLanguage appears in the response as well as the request, and
            // Screen and ScreenList are mapped as separate rows.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                        {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                        {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                        {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

            var CopyValue = new CopyValue();
            // No post-processing follows, unlike the application-details converter, so ret holds
            // only what CopyTo set.
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
