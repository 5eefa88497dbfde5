/*
 * Converts account-map configuration messages in both directions. ToReqMessage maps the SDK
 * request onto the message-library request, with bInFlg true, and sends only the application
 * registration. ToResSdkIF maps the message-library response back into the SDK response, with
 * bInFlg false, and returns five configuration properties. Both methods build a local name table
 * and pass it to a fresh CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanAccountFormListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UnitSizeListNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetAccountMapConfigurationParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetAccountMapConfigurationParameter()
		{
		}

		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">会計情報設定取得要求情報</param>
		/// <returns>会計情報設定取得要求情報</returns>
		public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
{
	// The request carries only ApplicationRegistration. The configuration values themselves travel
	// only in the response.
	string[,] ParameterTable = {
			{ "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration" },
		};

	var outMessage = new AppReqExtGetAccountMapConfiguration();
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">会計情報設定取得応答情報</param>
		/// <returns>会計情報設定取得応答情報</returns>
		public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
{
	// These five properties are the same five that SetAccountMapConfigurationParameter sends in
	// its request beside ApplicationRegistration. A value read here can therefore be written back
	// through that class, and a new property should be added to both tables.
	string[,] ParameterTable = {
			{ "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" },
			{ "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" },
			{ "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" },
			{ "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" },
			{ "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" },
		};

	var outMessage = new ResGetAccountMapConfiguration();
	// bInFlg false selects the response direction for the same table layout used by the request:
	// message-library path first, SDK path second.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
