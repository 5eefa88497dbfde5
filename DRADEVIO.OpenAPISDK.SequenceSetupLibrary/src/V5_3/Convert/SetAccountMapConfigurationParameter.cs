/*
 * Builds the message request for setting account-map configuration from the SDK request. A six-row
 * table covers the application registration, currency unit, unit size, document size list, scan
 * account form and configuration. CopyValue.CopyTo applies the table to a new message object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetAccountMapConfigurationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class holds one static converter and has a private constructor, so it cannot be
	/// instantiated.
	/// </summary>
	class SetAccountMapConfigurationParameter
	{
		private SetAccountMapConfigurationParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(
			ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] {
				{ "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
				{ "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
				{ "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
				{ "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
				{ "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
				{ "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"},
			};

			// The message object is created fresh on each call, so no earlier request leaks into
			// it.
			AppReqExtSetAccountMapConfiguration output
				= new AppReqExtSetAccountMapConfiguration();

			// true marks the request direction, in which the output type is named in the table's
			// first column. Adding a field to both request types needs a matching row above.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
