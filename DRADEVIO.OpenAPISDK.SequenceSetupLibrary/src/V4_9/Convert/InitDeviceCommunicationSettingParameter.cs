/*
 * Builds the message library's DeviceCommunicationSetting from the SDK one. CopyValue copies the
 * send, function-version and device-login settings named in the instance table, and the SSL
 * protocol type is then set by hand. ToMessage is an instance method that reads that table, so an
 * object must be created before calling it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingパラメータ変換クラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// InitDeviceCommunicationSettingパラメータ変換テーブル
        /// </summary>
        private string[,] ParameterTable = new string[,] {
			{ "DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting" }
			, { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting" }
            , { "DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting" }
        };
        /// <summary>
        /// InitDeviceCommunicationSettingメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);
			// This step runs after CopyTo and only when the input has a SendSetting. It relies on
			// CopyTo having created output.SendSetting in that case; otherwise the next line
			// throws NullReferenceException.
			if (input.SendSetting != null)
			{
				// The two SslProtocolType enums are distinct types, so the cast keeps the
				// underlying number, and both enums must give matching members the same value.
				output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
			}

			return output;
        }
    }
}
