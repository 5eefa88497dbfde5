/*
 * Builds the message-library DeviceCommunicationSetting from its SDK-side namesake. The four
 * setting groups are copied by path table through CopyValue, and the SSL protocol type is then set
 * again by an explicit enum cast.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }


        private string[,] ParameterTable =
        {
            {"DeviceCommunicationSetting.SendSetting", 
             "DeviceCommunicationSetting.SendSetting"},
             
            {"DeviceCommunicationSetting.ReceiveSetting", 
             "DeviceCommunicationSetting.ReceiveSetting"},

            {"DeviceCommunicationSetting.FunctionVersionSetting", 
             "DeviceCommunicationSetting.FunctionVersionSetting"},

            {"DeviceCommunicationSetting.DeviceLoginSetting", 
             "DeviceCommunicationSetting.DeviceLoginSetting"},
        };


        public DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // The cast between the two SslProtocolType enums keeps the underlying number, not the
            // member name: a source member whose value is 2 becomes whichever target member has
            // the value 2. It runs only when input.SendSetting is non-null, and it overwrites what
            // the table copy left in output.SendSetting.
            if (input.SendSetting != null)
            {
                //sslProtocolTypeの値を上書きしてコピー
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;

            }
            return output;
        }
    }
}
