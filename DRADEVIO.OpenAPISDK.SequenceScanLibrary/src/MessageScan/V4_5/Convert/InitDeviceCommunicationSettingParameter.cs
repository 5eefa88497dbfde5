using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the device communication settings into the type of the version 4.5 message library.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DeviceCommunicationSetting input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };
            MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting rtnValue = 
                new MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // This copy runs first because it creates SendSetting and ReceiveSetting on the
            // result. The SslProtocolType lines below then write into those objects.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);
            // The null check follows the input, so SendSetting on the result is only used when the
            // input has one to copy from.
            if (input.SendSetting != null)
            {
                // SslProtocolType is assigned directly after the generic copy, and this value is
                // the one the result keeps.
                rtnValue.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Same rule for ReceiveSetting: the field is only touched when the input has that
            // setting.
            if (input.ReceiveSetting != null)
            {
                rtnValue.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return rtnValue;
        }

    }
}
