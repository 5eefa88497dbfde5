/*
 * Converts an interrupt communication check between SDK and message objects. ToReqMessage returns
 * a newly constructed message request. ToResSdkIF maps the response's Result into a new SDK
 * response through CopyValue.CopyTo. The methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqInterruptCommunicationCheckNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using ResInterruptCommunicationCheckNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class is a holder for two static converters.
	/// </summary>
	class InterruptCommunicationCheckParameter
	{
		/// <summary>
		/// The private constructor prevents instances from being created.
		/// </summary>
		private InterruptCommunicationCheckParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck ToReqMessage(
			ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck input)
		{
			AppReqExtInterruptCommunicationCheck output
				= new AppReqExtInterruptCommunicationCheck();

			// The returned message request is the object just constructed, with no table or CopyTo
			// call applied to it.
			return output;
		}

		// Resの変換処理
		public static ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ToResSdkIF(
			NsMessageSetup.IF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
				{ "AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result" }
			};

			// 戻り値
			ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck();
			
			// false is passed for the response direction, as in the other converters where the
			// input is the message-side object.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			// A new SDK response is returned on every call.
			return output;
		}
	}
}
