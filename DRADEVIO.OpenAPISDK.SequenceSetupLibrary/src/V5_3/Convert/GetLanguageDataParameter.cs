/*
 * Converts language-data requests and responses between SDK and message objects. The request side
 * maps only SpecifiedLanguage. The response side maps the language, the control list, the screen
 * data and the cache message setting. Each method passes a local path table to CopyValue.CopyTo on
 * a new output object, and the two methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqGetLanguageDataNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using ResGetLanguageDataNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	class GetLanguageDataParameter
	{
		/// <summary>
		/// The private constructor means the class is used only through its static methods.
		/// </summary>
		private GetLanguageDataParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
			ReqGetLanguageDataNS.ReqGetLanguageData input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" } };

			// A fresh message request is created, so only what the one-row table maps comes from
			// the input.
			AppReqExtGetLanguageData output
				= new AppReqExtGetLanguageData();

			// true matches the request direction, where the output type appears in the table's
			// first column.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}

		// Resの変換処理
		public static ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
			NsMessageSetup.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
				{ "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
				{ "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
				{ "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
				{ "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" },
                {"AppResExtGetLanguageData.CacheMessageSetting", "ResGetLanguageData.CacheMessageSetting" }
			};

			// 戻り値
			ResGetLanguageDataNS.ResGetLanguageData output = new ResGetLanguageDataNS.ResGetLanguageData();
			
			// false is passed for the response direction, where the input type appears in the
			// first column. Each of the five paths keeps the same member name on both sides.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
