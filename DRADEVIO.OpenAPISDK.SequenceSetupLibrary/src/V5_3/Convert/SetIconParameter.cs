/*
 * Builds the message request for setting an icon from the SDK request. Seven table rows run
 * through CopyValue.CopyTo into a new message object. FileStream, which the table does not list,
 * is assigned afterwards.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetIconNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class offers one static converter and has a private constructor.
	/// </summary>
	class SetIconParameter
	{
		private SetIconParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(
			ReqSetIconNS.ReqSetIcon input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
														{ "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
														{ "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
														{ "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
														{ "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                                                        { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                                                        { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
			};

			// A new message request is created per call, so nothing carries over between calls.
			AppReqExtSetIcon output
				= new AppReqExtSetIcon();

			// true is passed because the output is the message-side type in the first table
			// column.
			new CopyValue().CopyTo(true, ParameterTable, input, output);
            // FileStream is set by this assignment alone, because the table does not include it.
            output.FileStream = input.FileStream;

			return output;
		}
	}
}
