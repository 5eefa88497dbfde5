/*
 * Turns an SDK-side custom application setting request into the outgoing message. It passes a
 * three-row path table to CopyValue.CopyTo, which fills a new message with the app button, kind
 * and grouping setting. The class keeps no state, so ToReqMessage can be called in any order and
 * any number of times.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetCustomApplicationSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// Builds the custom application setting message from the app button, the kind and the grouping
	/// setting.
	/// </summary>
	class SetCustomApplicationSettingParameter
	{
		/// <summary>
		/// The private constructor keeps the class from being created, so ToReqMessage is only
		/// reached statically.
		/// </summary>
		private SetCustomApplicationSettingParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(
			ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
				{ "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
				{ "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },
				{ "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
			};

			// A new message is made on each call, so nothing carries over from an earlier request.
			AppReqExtSetCustomApplicationSetting output
				= new AppReqExtSetCustomApplicationSetting();

			// True is the flag every request converter here passes, while the reply converters
			// pass false.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
