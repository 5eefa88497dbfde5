/*
 * Converts the SequenceSetupLibrary DeviceCommunicationSetting into the MessageSetup5_2Library
 * type of the same name. ToMessage creates an empty target and passes the member table and both
 * objects to CopyValue.CopyTo. It then sets the SSL protocol enum by hand after the copy.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Pairs of target and source member paths for CopyTo. Both columns read the same because
        /// the two types share a name and differ only in namespace.
        /// </summary>
        private string[,] ParameterTable = new string[,]{
            {"DeviceCommunicationSetting.SendSetting",                      "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting",           "DeviceCommunicationSetting.FunctionVersionSetting"}, 
            {"DeviceCommunicationSetting.DeviceLoginSetting",               "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        /// <summary>
        /// init DeviceCommunicationSetting parameters for input.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, ParameterTable, input, output);

            //enum value
            if(input.SendSetting != null)
            {
                // This runs after CopyTo and assumes output.SendSetting is already non-null
                // whenever input.SendSetting is. The explicit enum cast carries the underlying
                // number, so each input member maps to the output member with the same value, not
                // the same name.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
        
    }
}
