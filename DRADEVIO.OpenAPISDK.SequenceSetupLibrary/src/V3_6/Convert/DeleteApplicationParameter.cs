/*
 * Converts an application-deletion request from the SDK interface type into the message-library
 * request type, and converts the matching message-library response back into the SDK response
 * type. Both directions follow the same pattern: build a name table, create an empty target
 * object, and hand both objects to CopyValue.CopyTo. The request side passes bInFlg true and the
 * response side passes false.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class DeleteApplicationParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private DeleteApplicationParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">アプリケーション登録削除要求情報</param>
		/// <returns>アプリケーション登録削除要求情報</returns>
		public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
{
	// Each row is a pair of "Type.Property" paths, with the message-library path first and the SDK
	// path second. The same column order is used in both directions.
	string[,] ParameterTable = {
			{ "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" },
		};

	var outMessage = new AppReqExtDeleteApplication();
	// Each call gets its own CopyValue instance, so no instance state is shared between
	// conversions.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}

		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">アプリケーション登録削除応答情報</param>
		/// <returns>アプリケーション登録削除応答情報</returns>
		public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
{
	// This is the mirror of the request table: the same property in the same column order, with
	// the response type names on each side.
	string[,] ParameterTable = {
			{ "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" },
		};

	var outMessage = new ResDeleteApplication();
	// Only bInFlg differs from ToReqMessage, marking this call as the response direction.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
