/*
 * Converts between the SequenceSetupLibrary GetLanguageData request and response types and their
 * MessageSetup5_2Library counterparts. ToReqMessage builds the outgoing request object, and
 * ToResSdkIF builds the response object handed back to the caller. Both create a new object and
 * fill it through CopyValue.CopyTo, using a table of property paths. The class has only static
 * members and a private constructor, so it is never instantiated.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// GetLanguageDataのパラメータをコンバートします。
    /// </summary>
    internal class GetLanguageDataParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private GetLanguageDataParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input) {
            // Each row pairs a MessageSetup5_2Library-side path (first column) with a
            // SequenceSetupLibrary-side path (second column); only SpecifiedLanguage is mapped for
            // the request.
            string[,] ParameterTable = {
                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
        /// <summary>
        /// SDK内管理クラスから応答SDKへコンバートします。
        /// </summary>
        /// <param name="input">SDK内管理クラス</param>
        /// <returns>応答SDK</returns>
        /// <exception cref="InvalidOperationException">想定外のエラーが発生した場合の例外です。</exception>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input) {
            // The column order is the same as in the request table even though input and output
            // swap sides here, and CopyTo receives false instead of true. Four properties are
            // mapped, so the response carries more than the request did.
            string[,] ParameterTable = {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" }
            };

            // A new response object is created on each call and filled in place by CopyTo.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

            // パラメータごとの設定
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
