/*
 * Converts an SDK account-map configuration set request into the message-library request type. A
 * six-row name table passes ApplicationRegistration and five configuration properties through
 * CopyValue.CopyTo with bInFlg true. Only the request direction exists here.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanAccountFormListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UnitSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CurrencyUnitNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class SetAccountMapConfigurationParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private SetAccountMapConfigurationParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">会計情報設定要求情報</param>
		/// <returns>会計情報設定要求情報</returns>
		public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
{
	// The five properties after ApplicationRegistration match the response table of
	// GetAccountMapConfigurationParameter row for row. Keep the two tables in step when a
	// configuration property is added or renamed.
	string[,] ParameterTable = {
			{ "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
			{ "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" },
			{ "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" },
			{ "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" },
			{ "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" },
			{ "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" },
		};

	var outMessage = new AppReqExtSetAccountMapConfiguration();
	// bInFlg true marks the request direction. A fresh CopyValue instance and table are used on
	// each call.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
