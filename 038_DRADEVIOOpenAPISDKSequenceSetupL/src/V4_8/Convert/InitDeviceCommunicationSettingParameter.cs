using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Receive;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Copies send, function-version and device-login settings into the message library's
    /// communication settings.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        string[,] ParameterTable = new string[,] {
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}
            , {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            , {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        public InitDeviceCommunicationSettingParameter()
        {
        }

        public DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue cpValue = new CopyValue();
            // SslProtocolType is assigned after the table copy, so it holds the input's value
            // whatever the copy set.
            cpValue.CopyTo(true, this.ParameterTable, input, output);
            //boolには対応してないので、enum列挙型で値をセットし直す。
            if(input.SendSetting != null)
            {
                // Runs only when SendSetting is present; a null SendSetting leaves the copied
                // result as it is.
                output.SendSetting.SslProtocolType = input.SendSetting.SslProtocolType;
            }   
            return  output;
        }
    }
}
