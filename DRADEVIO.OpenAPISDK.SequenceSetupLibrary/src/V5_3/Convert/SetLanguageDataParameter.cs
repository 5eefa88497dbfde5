/*
 * Builds the message request for setting language data from the SDK request. Five table rows,
 * covering the language, control list, screen, screen list and cache message setting, are applied
 * through CopyValue.CopyTo to a new message object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetLanguageDataNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class is a static converter whose private constructor prevents instances.
	/// </summary>
	class SetLanguageDataParameter
	{
		private SetLanguageDataParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(
			ReqSetLanguageDataNS.ReqSetLanguageData input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
				{ "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
				{ "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
				{ "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
				{ "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" },
                {"AppReqExtSetLanguageData.CacheMessageSetting", "ReqSetLanguageData.CacheMessageSetting" },
			};

			// The message request is created fresh on every call.
			AppReqExtSetLanguageData output
				= new AppReqExtSetLanguageData();

			// true marks the request direction, where the output type is named in the table's
			// first column. The rows match the response-side mapping used when language data is
			// read.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
