using System;
using System.Collections.Generic;
using messageInit = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using sdkInit = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the SDK device communication settings into the message-side settings before
    /// messages are exchanged.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable =
            {
                #region Note
                /* parameter table
                 * 
                 * 
                 *  [Data Structure]
                 *  {DeviceCommunicationSetting message parameter,DeviceCommunicationSetting SDK parameter}
                 * 
                 *  [Description]
                 *  Parameter tables of the DeviceCommunicationSetting.
                 *  (The first column of the table means the DeviceCommunicationSetting message parameter.)
                 *  (The second column of the table means the DeviceCommunicationSetting SDK parameter.)
                 * 
                 */
                #endregion

                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };

        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// "DeviceCommunicationSetting" Sets message class
        /// </summary>
        public messageInit.DeviceCommunicationSetting ToMessage(sdkInit.DeviceCommunicationSetting input)
        {
            messageInit.DeviceCommunicationSetting messageOutput = new messageInit.DeviceCommunicationSetting();
            // The table copy runs first. The enum step below writes into the SendSetting object,
            // so that object must already exist on the output.
            new CopyValue().CopyTo(true, ParameterTable, input, messageOutput);

            // Without a send setting there is no protocol value to carry over, so the step is
            // skipped.
            if (input.SendSetting != null)
            {
                /* Convert enum */
                messageOutput.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }


            return messageOutput;
        }

    }
}
