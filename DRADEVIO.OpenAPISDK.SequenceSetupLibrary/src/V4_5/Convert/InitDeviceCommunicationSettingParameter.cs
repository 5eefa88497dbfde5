/*
 * Builds the message library's device communication setting from the SDK one. CopyTo first copies
 * the send, function-version and login settings by path, and then the SSL protocol enum is set
 * separately.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable = {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
        };

        public InitDeviceCommunicationSettingParameter()
        {
        }

        public DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting Output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, this.ParameterTable, input, Output);

            // This assumes Output.SendSetting is non-null whenever input.SendSetting is; otherwise
            // the assignment below throws NullReferenceException.
            if (input.SendSetting != null)
            {
                // Casting one enum type to another keeps the underlying number, so members
                // correspond by numeric value, not by name.
                Output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return Output;
        }
    }
}
