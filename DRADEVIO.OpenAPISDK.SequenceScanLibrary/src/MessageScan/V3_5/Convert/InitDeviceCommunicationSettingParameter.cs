/*
 * Builds the message library's device communication settings from the toolkit's settings of the
 * same type name. A path table sends the send, receive and function-version sections through
 * CopyValue, and then the SSL protocol type of each send or receive section present in the input
 * is set again by an explicit enum cast.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Builds the message library's communication settings from the toolkit's settings of the
        /// same name.
        /// </summary>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns read the same because the two types share their name.
            string[,] sets = {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DeviceCommunicationSetting retValue = new DeviceCommunicationSetting();

            CopyValue cloner = new CopyValue();
            cloner.CopyTo(true, sets, input, retValue);
            
            // Setting Process specifying ENUM manually

            if (input.SendSetting != null)
            {
                // The cast maps by underlying numeric value, so both SslProtocolType enums must
                // keep matching values; it also expects the copy above to have created
                // retValue.SendSetting.
                retValue.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same cast for the receive side, with the same precondition on
                // retValue.ReceiveSetting.
                retValue.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return retValue;
        }
    }
}
