/*
 * Converts the SDK's device communication settings into the message library's type. It first runs
 * the table copy of the send, receive and function-version settings through CopyValue.CopyTo. It
 * then sets each SSL protocol type by explicit enum cast where the input has that setting.
 */
using System;
using System.Collections.Generic;

using MsgDeviceCommunicationSetting=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

using IF2_0 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using IF=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Three paths, each naming a whole sub-setting object rather than single values.
        /// </summary>
        string[,] m_ParameterTable = new string[,]
        {
            {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
        };
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public IF2_0.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            IF2_0.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new IF2_0.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, this.m_ParameterTable, input, output);
            // Each SSL protocol type is only set when the input has that sub-setting.
            // output.SendSetting must already exist after the CopyTo call, or the assignment
            // throws NullReferenceException.
            if(input.SendSetting != null)
            {
                // The two SslProtocolType enums are distinct types. A C# cast between them maps by
                // underlying integer, so a value of 2 in the SDK enum becomes whichever message
                // member has value 2.
                output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if(input.ReceiveSetting != null)
            {
                // Same cast and the same precondition for ReceiveSetting.
                output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }

    }
}
