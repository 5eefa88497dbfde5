/*
 * Converts the SDK's device communication setting into the message library's same-named type. The
 * three members listed in the instance table are copied through CopyValue.CopyTo. The SSL protocol
 * type inside SendSetting is then set again by casting between the two enum types.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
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

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, this.ParameterTable, input, output);
            //boolには対応してないので、enum列挙型で値をセットし直す。
            if(input.SendSetting != null)
            {
                // An enum-to-enum cast keeps the underlying number, so both enums must give each
                // protocol the same value; an SDK member with value 2 becomes whichever message
                // member has value 2. This line also depends on the copy having created
                // output.SendSetting whenever input.SendSetting is non-null.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }   
            return  output;
        }
    }
}
