/*
 * Builds the message-library DeviceCommunicationSetting from the SDK type. Four nested settings go
 * through a CopyValue path table, and then the SslProtocolType inside SendSetting is set by an
 * explicit enum cast.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable =
        {
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}
            , {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"}
            , {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            , {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        public InitDeviceCommunicationSettingParameter() { }

        public MSG.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            MSG.DeviceCommunicationSetting output = new MSG.DeviceCommunicationSetting();
            CopyValue cValue = new CopyValue();
            cValue.CopyTo(true, ParameterTable, input, output);
            // The cast converts the SDK enum to the message enum by numeric value, so the members
            // of the two enums must keep matching values. This line reads output.SendSetting, so
            // it depends on CopyTo having filled that object whenever the input's SendSetting is
            // set.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return output;
        }
    }
}
