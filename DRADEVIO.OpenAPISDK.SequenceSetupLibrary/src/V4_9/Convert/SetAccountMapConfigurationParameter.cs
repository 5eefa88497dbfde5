/*
 * Builds the SetAccountMapConfiguration request message from the SDK request. A six-row path table
 * pairs each message field with its SDK counterpart, and CopyValue.CopyTo fills a newly created
 * message from the input, with true as the flag like the other request converters. Nothing besides
 * the table drives the copy, so a field added to either type needs a new row here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetAccountMapConfigurationパラメータ変換クラス
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// SetAccountMapConfigurationパラメータ変換クラス
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// SetAccountMapConfigurationリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
		{
			// Each row pairs an AppReqExtSetAccountMapConfiguration field with the
			// ReqSetAccoountMapConfiguration path it receives its value from, covering six fields
			// from ApplicationRegistration to Configuration.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" }
					, { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" }
					, { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" }
					, { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" }
					, { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" }
					, { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" }
			};
			MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
