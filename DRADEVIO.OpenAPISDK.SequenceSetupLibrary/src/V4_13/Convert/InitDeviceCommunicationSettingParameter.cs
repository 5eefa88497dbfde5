/*
 * Converts the SDK's DeviceCommunicationSetting into the MessageSetup5_2Library type. Four
 * sub-settings are copied through the CopyValue table, and SslProtocolType inside SendSetting is
 * then set by an explicit cast.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable = new string[,] {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
            { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting" },
        };

        public InitDeviceCommunicationSettingParameter()
        {
        }


        public MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            new CopyValue().CopyTo(true, this.ParameterTable, input, output);

            // The assignment below needs output.SendSetting to be non-null whenever
            // input.SendSetting is. If the copy leaves it null, the line throws
            // NullReferenceException.
            if (input.SendSetting != null)
            {
                // The value is cast to the message namespace's SslProtocolType and written after
                // the table copy, replacing whatever the copy put there.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
    }

}
