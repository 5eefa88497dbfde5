/*
 * Converts an SDK language data request into the device message form. ToReqMessage, reached
 * statically because the constructor is private, builds a new message and has CopyValue.CopyTo
 * fill four members, named by a path table with the message path on the left and the SDK path on
 * the right.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

    /// <summary>
    /// SetLanguageDataパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// SetLanguageDataParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetLanguageDataParameter() { }

        /// <summary>
        /// SDK IFから言語データ設定要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる言語データ設定要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // These mirror the four members read back by GetLanguageDataParameter.ToResSdkIF.
            string[,] ParameterTable =
            {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            CopyValue copy = new CopyValue();
            // The true flag matches the other request conversions in this namespace; the Screen
            // and ScreenList members are copied from the input as whole members.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
