/*
 * Converts an SDK reboot request into the message-library request type by copying
 * ApplicationRegistration through CopyValue.CopyTo with bInFlg true.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class RebootParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private RebootParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">再起動要求情報</param>
		/// <returns>再起動要求情報</returns>
		public static AppReqExtReboot ToReqMessage(ReqReboot input)
{
	// ApplicationRegistration is the only property sent, under the same name on both sides.
	string[,] ParameterTable = {
			{ "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" },
		};

	var outMessage = new AppReqExtReboot();
	// bInFlg true marks the request direction. No response conversion exists here.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
