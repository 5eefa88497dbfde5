/*
 * Converts the SDK device-communication settings into the message-library settings type. A field
 * table maps SendSetting, FunctionVersionSetting and DeviceLoginSetting through CopyValue.CopyTo
 * with bInFlg true. SslProtocolType is then set by an explicit enum cast. As with the other Init
 * converter, an instance must be created before calling ToMessage.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class InitDeviceCommunicationSettingParameter
	{
		/// <summary>
		/// 変換時のパラメータ定義
		/// 
		/// [{コピー先のプロパティ名(コピー先クラス名.プロパティ名の形式で指定),コピー元のプロパティ名}]
		/// ＜コピーする属性（フィールドの中のフィールド）が同名の場合は、クラス名の指定は不要です＞
		/// </summary>
		private string[,] ParameterTable = {
						{ "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
						{ "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
						{ "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
					};
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public InitDeviceCommunicationSettingParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">通信設定情報</param>
		/// <returns>通信設定情報</returns>
		public DeviceCommunicationSetting ToMessage(
			SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
		{
			// A new target and a new CopyValue are created on each call. The field table is shared
			// by all calls on the same instance.
			var outMessage = new DeviceCommunicationSetting();
			new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

			// The SSL protocol is set only when the input has a SendSetting. Reading
			// input.SendSetting here also means input must be non-null.
			if (input.SendSetting != null)
{
	// This step relies on the preceding CopyTo having created outMessage.SendSetting; otherwise
	// the assignment throws. A cast between enum types keeps the numeric value, not the name, so
	// value 2 becomes whichever target member has value 2.
	outMessage.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
}

			// The returned object holds the table-copied groups plus the SslProtocolType set
			// above.
			return outMessage;
		}

		#endregion
	}
}
