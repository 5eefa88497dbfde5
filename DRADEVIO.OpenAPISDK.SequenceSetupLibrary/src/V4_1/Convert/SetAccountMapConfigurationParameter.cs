/*
 * Builds the account-map configuration request message from its sequence-layer parameters. A
 * six-row member-name table is built on each call and handed to CopyValue.CopyTo with a new output
 * object. The filled object is then returned, and no member is set outside that copy.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetConfigurationIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// SetAccountMapConfiguration用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetAccountMapConfiguration用基本パラメータ保持クラス</param>
        /// <returns>SetAccountMapConfiguration用適合クラス</returns>
        public static ReqMessageSetConfigurationIf.AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // The first column holds the message-side member paths and the second the input-side
            // paths paired with them; the table is local, so each call builds a new one.
            string[,] ParameterTable = {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };

            // A new output object is created on every call, so two calls never return the same
            // message instance.
            ReqMessageSetConfigurationIf.AppReqExtSetAccountMapConfiguration output
                = new ReqMessageSetConfigurationIf.AppReqExtSetAccountMapConfiguration();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            // The flag passed here is true, as in the other request converters; only the response
            // conversion in SetBrowserCertificateParameter passes false.
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
