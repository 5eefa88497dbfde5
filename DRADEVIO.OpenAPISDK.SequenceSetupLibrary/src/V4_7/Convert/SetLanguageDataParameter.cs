/*
 * Builds the MessageSetup5_2Library SetLanguageData request from the SequenceSetupLibrary
 * ReqSetLanguageData through one CopyValue.CopyTo call over a four-row path table. The class is
 * static-only with a private constructor.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetLanguageDataのパラメータをコンバートします。
    /// </summary>
    internal class SetLanguageDataParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetLanguageDataParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input) {
            // Maps SpecifiedLanguage, ControlList, Screen and ScreenList, the same four property
            // names that GetLanguageDataParameter.ToResSdkIF maps for its response.
            string[,] ParameterTable = {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            // A new request object is created on each call, filled in place by CopyTo and returned
            // unchanged afterwards.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
