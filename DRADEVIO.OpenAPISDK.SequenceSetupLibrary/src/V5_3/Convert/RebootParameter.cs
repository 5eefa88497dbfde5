/*
 * Builds the message request for a reboot from the SDK request. One table row maps
 * ApplicationRegistration, and CopyValue.CopyTo applies it to a new message object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqRebootNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class exposes a single static converter and is never instantiated.
	/// </summary>
	class RebootParameter
	{
		private RebootParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(
			ReqRebootNS.ReqReboot input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" } };

			// A new message request is created for each call.
			AppReqExtReboot output
				= new AppReqExtReboot();

			// true is passed because the output is the message-side type named first in the table
			// row.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
