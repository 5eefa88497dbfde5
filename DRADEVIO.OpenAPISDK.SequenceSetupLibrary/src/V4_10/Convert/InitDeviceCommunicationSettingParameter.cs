/*
 * Converts the SDK DeviceCommunicationSetting into the message library's type of the same name.
 * The table copies SendSetting, ReceiveSetting, FunctionVersionSetting and DeviceLoginSetting.
 * Afterwards, when the input has a SendSetting, SslProtocolType is set again by an explicit cast
 * into the message-side SslProtocolType.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable =
            {
                {"DeviceCommunicationSetting.SendSetting" , "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting" , "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting" , "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting" , "DeviceCommunicationSetting.DeviceLoginSetting"},
            };
        public InitDeviceCommunicationSettingParameter() { }

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting parameter = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, parameter);

            // This step must stay after CopyTo: it writes into parameter.SendSetting, the object
            // the copy fills, and its value replaces whatever the copy left in SslProtocolType. It
            // is skipped when input.SendSetting is null.
            if (input.SendSetting != null) 
            {
                parameter.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return parameter;
        }
    }
}
