/*
 * Builds the 5.2 device communication setting message from the SDK setting. CopyValue.CopyTo first
 * copies the send, receive, function version and device login groups through the instance table.
 * Then, when the input has a send setting, its SSL protocol type is written again with an explicit
 * enum cast.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Communication connection settings command parameter convert class
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// setting
        /// </summary>
        private string[,] ParameterTable =
        {
            {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
        };

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ret = 
                                    new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, this.ParameterTable, input, ret);

            // The guard is needed because input.SendSetting is dereferenced below. With no send
            // setting, the result of the table copy is returned as it is.
            if (input.SendSetting != null)
            {
                // The cast converts by the enum's underlying number, not by member name. An SDK
                // value of 2, for example, becomes the 5.2 member whose value is 2.
                ret.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return ret;
        }
    }
}
