/*
 * Maps the SDK DeviceCommunicationSetting onto the MessageSetup5_2Library type. Three setting
 * blocks go through CopyValue.CopyTo, and then SslProtocolType is set by an explicit cast.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable = new string[,]{
                        {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                        {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                        {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
                    };

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            var retMessage = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, retMessage);

            // This guard checks only input.SendSetting, so the next line assumes CopyTo gave
            // retMessage a SendSetting whenever input has one.
            if (input.SendSetting != null)
            {
                // The explicit cast converts by underlying value, not by name, so the two
                // SslProtocolType types must agree value for value.
                retMessage.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return retMessage;
        }
    }
}
