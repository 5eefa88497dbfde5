/*
 * Converts account-map messages in both directions. The request passes ApplicationRegistration and
 * SpecialUserType to the message-library type with bInFlg true. The response brings back Result,
 * SpecialUserType and AccountMap into the SDK type with bInFlg false.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetAccountMapParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetAccountMapParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">登録先リスト取得要求情報</param>
		/// <returns>登録先リスト取得要求情報</returns>
		public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
{
	// SpecialUserType is sent in the request and also appears in the response table, so the caller
	// can read back the value that applied.
	string[,] ParameterTable = {
			{ "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
			{ "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" },
		};

	var outMessage = new AppReqExtGetAccountMap();
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">登録先リスト取得応答情報</param>
		/// <returns>登録先リスト取得応答情報</returns>
		public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
{
	// Result is copied into the SDK response just like the data properties. It is not inspected
	// here, so handling a failure is left to the caller.
	string[,] ParameterTable = {
			{ "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
			{ "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
			{ "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" },
		};

	var outMessage = new ResGetAccountMap();
	// The same AccountMap property appears in SetAccountMapParameter's request table.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
