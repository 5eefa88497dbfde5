/*
 * Builds the message-library DeviceCommunicationSetting from the SDK interface type of the same
 * name. CopyValue.CopyTo fills the send, function version and device login settings from a
 * three-row table. SslProtocolType is then set by hand, with an explicit cast between the two
 * namespaces' SslProtocolType types.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable =
        {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
            { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// SDKIF[インターフェース仕様書]からメッセージへの変換
        /// </summary>
        /// <param name="input">SDKIF[インターフェース仕様書]の引数</param>
        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, deviceCommunicationSetting);
            // This runs after CopyTo and writes into the output's SendSetting, so it depends on
            // CopyTo having created that object whenever the input has one. When input.SendSetting
            // is null, the step is skipped.
            if (input.SendSetting != null) { deviceCommunicationSetting.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType; }
            return deviceCommunicationSetting;
        }
    }
}
