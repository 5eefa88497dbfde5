/*
 * Builds the MessageSetup5_2Library SetAccountMapConfiguration request from the
 * SequenceSetupLibrary request through one CopyValue.CopyTo call driven by a six-row path table. A
 * new object is returned on each call. The class has only a static method and a private
 * constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetAccountMapConfigurationのパラメータをコンバートします。
    /// </summary>
    internal class SetAccountMapConfigurationParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetAccountMapConfigurationParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input) {
            // The six rows pair each MessageSetup5_2Library path with a SequenceSetupLibrary path.
            // The second-column prefix reads ReqSetAccoountMapConfiguration, and CopyTo receives
            // these strings exactly as written, so renaming a property on either side means
            // editing these literals.
            string[,] ParameterTable = {
                { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" }
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Returns the new request object; nothing is cached between calls.
            return output;
        }
    }
}
