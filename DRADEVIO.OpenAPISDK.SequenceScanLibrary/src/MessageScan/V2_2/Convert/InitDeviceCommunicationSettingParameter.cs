/*
 * Converts the SDK device communication setting into the library's type of the same name. The
 * send, receive and function version sections go through CopyValue.CopyTo, then the SSL protocol
 * of the send and receive settings is set separately by enum cast.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] m_ParameterTable = new string[, ]
        {
            {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
        };

        public InitDeviceCommunicationSettingParameter() { }

        public DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting outputObj = new DeviceCommunicationSetting();

            CopyValue cpyVal = new CopyValue();
            cpyVal.CopyTo(true, m_ParameterTable, input, outputObj);

            // Runs only for a non-null input section, and needs CopyTo to have created the
            // matching output section, or the assignment throws NullReferenceException.
            if (input.SendSetting != null)
            {
                // The cast keeps the underlying numeric value, so the two SslProtocolType enums
                // must agree value for value; this assignment overwrites whatever the table copy
                // left there.
                outputObj.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                outputObj.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return outputObj;
        }
    }
}
