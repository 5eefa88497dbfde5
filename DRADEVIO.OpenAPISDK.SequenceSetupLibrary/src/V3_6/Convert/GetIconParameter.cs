/*
 * Converts icon messages in both directions. The request maps ApplicationRegistration, IconType
 * and Icon with bInFlg true. The response maps Icon, FileName and theSignedForm through
 * CopyValue.CopyTo with bInFlg false, and then sets FileStream by plain assignment outside the
 * table.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetIconParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetIconParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">アプリケーションアイコン取得要求情報</param>
		/// <returns>アプリケーションアイコン取得要求情報</returns>
		public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
{
	// The request table has three rows, and Icon appears in both the request and the response
	// tables.
	string[,] ParameterTable = {
			{ "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
			{ "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
			{ "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
		};

	var outMessage = new AppReqExtGetIcon();
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">アプリケーションアイコン情報取得応答情報</param>
		/// <returns>アプリケーションアイコン情報取得応答情報</returns>
		public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
{
	// FileStream is not in this table; it is assigned separately after the copy.
	string[,] ParameterTable = {
			{ "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
			{ "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
			{ "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
		};

	var outMessage = new ResGetIcon();
	// Reading input.FileStream afterwards means input must be non-null. The returned object then
	// holds the same stream reference as input, so both share one stream's position and lifetime.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	//  Streamは直接コピー
	outMessage.FileStream = input.FileStream;

	// Whoever receives this object gets the stream that was assigned above, not a copy of its
	// contents.
	return outMessage;
}
		#endregion
	}
}
