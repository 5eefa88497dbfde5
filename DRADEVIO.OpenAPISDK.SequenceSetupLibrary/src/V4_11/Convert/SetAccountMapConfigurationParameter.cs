/*
 * Builds the MessageSetup5_2 SetAccountMapConfiguration request from the SDK request object.
 * ToReqMessage lists six member pairs: application registration, currency unit, unit size,
 * document size list, scan account form and configuration. It passes them with a new
 * AppReqExtSetAccountMapConfiguration to CopyValue.CopyTo in request mode. Only a request
 * conversion exists here.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetAccountMapConfiguration要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }
       
        /// <summary>
        /// SetAccountMapConfiguration要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetAccountMapConfiguration要求メッセージポインタ</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // Each of the six rows maps one same-named member. List-valued members such as
            // DocumentSizeList are handed to CopyTo exactly like the others, with no separate
            // handling in this method.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration",
                                             "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                                            {"AppReqExtSetAccountMapConfiguration.CurrencyUnit",
                                             "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                                            {"AppReqExtSetAccountMapConfiguration.UnitSize",
                                             "ReqSetAccoountMapConfiguration.UnitSize"},
                                            {"AppReqExtSetAccountMapConfiguration.DocumentSizeList",
                                             "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                                            {"AppReqExtSetAccountMapConfiguration.ScanAccountForm",
                                             "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                                            {"AppReqExtSetAccountMapConfiguration.Configuration",
                                             "ReqSetAccoountMapConfiguration.Configuration"}
                                        };
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();
            // Request mode is used, and the output is always a newly created object.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
