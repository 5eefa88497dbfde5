/*
 * Converts the message-library application-list response into the SDK response. A one-row name
 * table is passed to CopyValue.CopyTo with bInFlg false. No request conversion is defined here.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetApplicationListParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetApplicationListParameter()
		{
		}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">アプリケーション登録情報リスト取得応答情報</param>
		/// <returns>アプリケーション登録情報リスト取得応答情報</returns>
		public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
{
	// ApplicationRegistrationList is the only property mapped, and it has the same name on both
	// sides.
	string[,] ParameterTable = {
			{ "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
		};

	var outMessage = new ResGetApplicationList();
	// bInFlg false marks the response direction. A new CopyValue instance and a new table are
	// created on every call.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
