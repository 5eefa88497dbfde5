/*
 * Converts the message-library custom-application-setting response into the SDK response.
 * AppButton is passed through a one-row name table to CopyValue.CopyTo with bInFlg false. Only the
 * response direction exists here.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetCustomApplicationSettingParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetCustomApplicationSettingParameter()
		{
		}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">カスタムアプリケーション設定取得応答情報</param>
		/// <returns>カスタムアプリケーション設定取得応答情報</returns>
		public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
{
	// AppButton is the only mapped property. Adding another property means adding a row in the
	// same "Type.Property" form, with the message-library path first.
	string[,] ParameterTable = {
			{ "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
		};

	var outMessage = new ResGetCustomApplicationSetting();
	// bInFlg false marks the response direction, as in every ToResSdkIF method.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
