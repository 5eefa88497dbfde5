/*
 * Converts an SDK language-data deletion request into the message-library request type by passing
 * a one-row name table, with bInFlg true, to CopyValue.CopyTo. No response conversion is defined
 * here.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class DeleteLanguageDataParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private DeleteLanguageDataParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">言語情報データ削除要求情報</param>
		/// <returns>言語情報データ削除要求情報</returns>
		public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
{
	// SpecifiedLanguage is the only property mapped. The same property name appears in the request
	// table of GetLanguageDataParameter.
	string[,] ParameterTable = {
			{ "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" },
		};

	var outMessage = new AppReqExtDeleteLanguageData();
	// bInFlg true marks the request direction, matching the other ToReqMessage methods.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
