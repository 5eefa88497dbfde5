/*
 * Builds the message-side DeviceCommunicationSetting from the SDK one. The mapping table copies
 * the send, function version and device login settings through CopyValue. ToMessage then sets the
 * SSL protocol type separately by casting between the two enum types.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// デバイス通信設定初期化クラス
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// デフォルトパラメータテーブル
        /// </summary>
        String[,] ParameterTable =
		{
			{"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
			{"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
			{"DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting"}
		};

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {

        }

        /// <summary>
        /// 引数のアプリからデバイス通信設定パラメータ(メッセージ)作成
        /// </summary>
        public MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue cvObj = new CopyValue();

            cvObj.CopyTo(true, ParameterTable, input, output);

            // This block runs only when the input has a SendSetting. It dereferences
            // output.SendSetting, so it depends on CopyTo having created that object.
            if (input.SendSetting != null)
            {
                // An explicit enum cast keeps the underlying number, so the SDK and message
                // SslProtocolType enums must use the same number for each protocol.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return output;
        }

    }
}
