/*
 * Converts an SDK account-map set request into the message-library request type.
 * ApplicationRegistration, SpecialUserType and AccountMap are copied through CopyValue.CopyTo with
 * bInFlg true.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class SetAccountMapParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private SetAccountMapParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">登録先リスト設定要求情報</param>
		/// <returns>登録先リスト設定要求情報</returns>
		public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
{
	// The same three names appear in GetAccountMapParameter, where SpecialUserType and AccountMap
	// come back in the response. The blank line before the closing brace is legal in the
	// initializer.
	string[,] ParameterTable = {
			{ "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
			{ "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
			{ "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" },

		};

	var outMessage = new AppReqExtSetAccountMap();
	// bInFlg true marks the request direction, as in every ToReqMessage method.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
