/*
 * Maps the language-data request from the public SDK type to the internal message, and the
 * internal response back to the public type. Each direction fills a fresh target object from a
 * table of matching property paths via CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
	class GetLanguageDataParameter
	{
		private GetLanguageDataParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // The request carries a single field, SpecifiedLanguage, while the response table
            // below lists five.
            string[,] dicCntrl = new string[,]
            {
                    { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" },
            };

            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true, dicCntrl, input, output);

            return output;
        }
        /// <summary>
        /// SDK本体間通信IFのレスポンスを、SDK公開IFのレスポンスに変換する
        /// </summary>
        /// <param name="input">SDK本体間通信IF</param>
        /// <returns>SDK公開IF</returns>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // The response repeats SpecifiedLanguage and adds the control list, the screen data
            // and the cache-message setting. These five property names are the same ones in
            // SetLanguageDataParameter's request table.
            string[,] dicCntrl = new string[,]
            {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" },
                { "AppResExtGetLanguageData.CacheMessageSetting", "ResGetLanguageData.CacheMessageSetting" },
            };

            ResGetLanguageData output = new ResGetLanguageData();
            new CopyValue().CopyTo(false, dicCntrl, input, output);

            return output;
        }
    }
}
