/*
 * Builds the MessageSetup5_2 DeviceCommunicationSetting from the SDK type of the same name.
 * CopyValue first copies SendSetting, FunctionVersionSetting and DeviceLoginSetting through the
 * instance name table. SendSetting.SslProtocolType is then set separately by casting the SDK value
 * to the message-side type.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable = new string[,]
        {
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        public InitDeviceCommunicationSettingParameter()
        {
        }

        public DeviceCommunicationSetting ToMessage( DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input )
        {
            DeviceCommunicationSetting DeviceCommunicationSetting = new DeviceCommunicationSetting();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( true, ParameterTable, input, DeviceCommunicationSetting );

            // This step runs after CopyTo and only when the input has a SendSetting. It expects
            // CopyTo to have filled the output SendSetting whenever the input one is non-null,
            // because it writes SslProtocolType into that object.
            if( input.SendSetting != null )
            {
                DeviceCommunicationSetting.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return DeviceCommunicationSetting;
        }
    }
}
