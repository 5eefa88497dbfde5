/*
 * Builds the message-layer device communication setting from the SDK one. The instance's table
 * maps the send, receive, function-version and device-login settings through CopyValue.CopyTo.
 * ToMessage then sets SslProtocolType on the output's SendSetting itself, which requires CopyTo to
 * have run first.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using System.Security.Cryptography.X509Certificates;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    /// <summary>
    /// An instance holds the mapping table, and ToMessage can be called repeatedly on the same
    /// instance.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        // コピー対象のテーブル
        private string[,] ParameterTable = new string[,]
        {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
            { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting" }
        };

        // コンストラクタ
        public InitDeviceCommunicationSettingParameter()
        {
        }

        // メッセージへの変換
        public NsMessageSetup.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //出力メッセージ
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            // CopyTo runs before the SslProtocolType assignment below, because that assignment
            // writes into output.SendSetting.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // SendSettingのSslProtocolTypeはCopyToでコピーできないので別途コピー
            if (input.SendSetting != null)
            {
                // The cast converts by the enums' underlying numeric value, not by member name. A
                // source member whose value is 2 becomes whichever message-side member has the
                // value 2.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            } 

            // When input.SendSetting is null, the SslProtocolType step is skipped and the output
            // is returned with only what CopyTo set.
            return output;
        }
    }
}
