/*
 * Converts language-data messages in both directions. The request sends only SpecifiedLanguage,
 * with bInFlg true. The response copies SpecifiedLanguage back together with ControlList, Screen
 * and ScreenList into the SDK type, with bInFlg false. Each direction builds its own local name
 * table and CopyValue instance.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetLanguageDataParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetLanguageDataParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">言語情報データ取得要求情報</param>
		/// <returns>言語情報データ取得要求情報</returns>
		public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
{
	// The request names a single property, SpecifiedLanguage, which DeleteLanguageDataParameter
	// also sends.
	string[,] ParameterTable = {
			{ "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" },
		};

	var outMessage = new AppReqExtGetLanguageData();
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">言語情報データ取得応答情報</param>
		/// <returns>言語情報データ取得応答情報</returns>
		public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
{
	// SpecifiedLanguage is echoed from the response, so the caller can check which language the
	// returned screen and control data belong to. Screen and ScreenList are separate rows with
	// separate names.
	string[,] ParameterTable = {
			{ "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
			{ "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
			{ "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
			{ "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" },
		};

	var outMessage = new ResGetLanguageData();
	// bInFlg false marks the response direction.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
