/*
 * Converts the set-language-data request from the public SDK type into the internal message by
 * copying the five listed paths into a new message with CopyValue.CopyTo. The class has a single
 * conversion method and no state.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// 各言語リソースデータ設定パラメータ
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetLanguageDataParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // These five paths use the same property names that GetLanguageDataParameter's
            // response table lists.
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" },
                { "AppReqExtSetLanguageData.CacheMessageSetting", "ReqSetLanguageData.CacheMessageSetting" },
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            new CopyValue().CopyTo(true, dicCntrl, input, output);

            return output;
        }
    }
}
