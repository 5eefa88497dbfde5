/*
 * Converts the SDK device communication setting into the message library's setting. CopyTo copies
 * the three named sub-settings by name, and then the SSL protocol type is carried over by an
 * explicit enum cast.
 */
using System;
using System.Collections.Generic;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using SequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Device communication setting parameter conversion class
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ParameterTable = new string[,]{
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        ///Conversion processing of device communication setting
        /// </summary>
        /// <param name="input">Input(SDK)</param>
        /// <returns>Output(internal class)</returns>
        public MessageSetup.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceSetup.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new  MessageSetup.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            // This only runs when the SDK input has a SendSetting, and it relies on CopyTo having
            // created output.SendSetting.
            if (input.SendSetting != null)
            {
                // A cast between two enum types keeps the underlying number, so each SDK value
                // maps to the message value with the same number, not the same name.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
    }
}
