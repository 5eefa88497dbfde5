/*
 * Builds the message request for setting an account map from the SDK request. The application
 * registration, special user type and account map are mapped by a three-row table through
 * CopyValue.CopyTo into a new message object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetAccountMapNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class is a static converter with a private constructor.
	/// </summary>
	class SetAccountMapParameter
	{
		private SetAccountMapParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(
			ReqSetAccountMapNS.ReqSetAccountMap input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] {
				{ "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
				{ "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
				{ "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}		
			};

			// A new message request is created per call.
			AppReqExtSetAccountMap output
				= new AppReqExtSetAccountMap();

			// true is passed because the output is the message-side type in the table's first
			// column.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
