/*
 * Builds the MessageSetup5_2Library SetAccountMap request from the SequenceSetupLibrary
 * ReqSetAccountMap in one CopyValue.CopyTo call, using a table of three property paths. The class
 * is static-only with a private constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetAccountMapのパラメータをコンバートします。
    /// </summary>
    internal class SetAccountMapParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetAccountMapParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input) {
            // Carries ApplicationRegistration, SpecialUserType and AccountMap, with the
            // MessageSetup5_2Library path first and the SequenceSetupLibrary path second in each
            // row.
            string[,] ParameterTable = {
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
            };

            // A new request object is created on each call and filled in place by CopyTo below.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
