/*
 * Maps the SDK's DeviceCommunicationSetting onto the MessageSetup5_2 type of the same name.
 * ToMessage copies the send, receive, function-version and device-login groups through
 * CopyValue.CopyTo using an instance-field table. It then sets the SSL protocol type on the send
 * settings itself, converting between the two SslProtocolType enums.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// 生成項目表
        /// </summary>
        string[,] ParameterTable =
        {
            {"DeviceCommunicationSetting.SendSetting",
             "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting",
             "DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting",
             "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting",
             "DeviceCommunicationSetting.DeviceLoginSetting"}
            };

        /// <summary>
        /// 4.11用パラメータ生成クラス
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// デバイス通信設定SDKIFポインタを生成する
        /// </summary>
        /// <param name="input">デバイス通信設定SDKIFポインタ</param>
        /// <returns>デバイス通信設定ポインタ</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            // This step is skipped when the input has no send settings. When it has them,
            // output.SendSetting must already be non-null after CopyTo, or the assignment below
            // throws NullReferenceException.
            if (input.SendSetting != null)
            {
                // The cast converts the SDK SslProtocolType to the message SslProtocolType by
                // underlying numeric value, not by member name, so the two enums must give each
                // protocol the same value.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }

    }
}
