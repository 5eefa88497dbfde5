/*
 * Converts icon retrieval between SDK and message objects. ToReqMessage maps four request paths
 * into a new message request. ToResSdkIF maps five response paths into a new SDK response and then
 * assigns FileStream by hand. Both methods run their tables through CopyValue.CopyTo on a new
 * output object and share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqGetIconNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using ResGetIconNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	class GetIconParameter
	{
		/// <summary>
		/// The private constructor leaves only the static converters usable.
		/// </summary>
		private GetIconParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(
			ReqGetIconNS.ReqGetIcon input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] {
				{ "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
				{ "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
				{ "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
				{ "AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting" }
			};

			// The request object is built fresh for every call.
			AppReqExtGetIcon output
				= new AppReqExtGetIcon();

			// true is passed because the output is the message-side type named in the table's
			// first column.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}

		// Resの変換処理
		public static ResGetIconNS.ResGetIcon ToResSdkIF(
			NsMessageSetup.IF.AppResExtGetIconNS.AppResExtGetIcon input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] {
				{ "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
				{ "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
				{ "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
				{ "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
				{ "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }
			};

			// 戻り値
			ResGetIconNS.ResGetIcon output = new ResGetIconNS.ResGetIcon();
			
			// false is passed because the input here is the message-side type named in the first
			// column.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			// FileStream has no row in the table, so it reaches the SDK response only through this
			// direct assignment after CopyTo has run.
			output.FileStream = input.FileStream;

			return output;
		}
	}
}
