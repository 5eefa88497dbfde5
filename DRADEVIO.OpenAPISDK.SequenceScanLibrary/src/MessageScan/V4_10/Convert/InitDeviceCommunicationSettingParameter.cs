/*
 * Builds a message-library DeviceCommunicationSetting from the SDK one. CopyValue.CopyTo copies
 * SendSetting, ReceiveSetting and FunctionVersionSetting, and then SslProtocolType is set by hand
 * on the send and receive settings. The null checks on input stop that second step from reading a
 * missing sub-setting.
 */
using SdkMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

using SdkSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        static public SdkMessage ToMessage(SdkSdkIF input)
        {
            /*
             * Modified SendSetting
             * Modified ReceiveSetting
             * Modified FunctionVersionSetting
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DeviceCommunicationSetting.SendSetting",
                "DeviceCommunicationSetting.SendSetting" },

                { "DeviceCommunicationSetting.ReceiveSetting",
                "DeviceCommunicationSetting.ReceiveSetting" },

                { "DeviceCommunicationSetting.FunctionVersionSetting",
                "DeviceCommunicationSetting.FunctionVersionSetting" },
            };

            SdkMessage message = new SdkMessage();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, message);

            if (input.SendSetting != null)
            {
                // The explicit cast moves the value between two distinct enum types by its
                // underlying number. For example, a value of 2 on the SDK side becomes whichever
                // member has value 2 in the message enum. This line also reads
                // message.SendSetting, which must exist after CopyTo or a NullReferenceException
                // is thrown.
                message.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same mapping for the receive side; message.ReceiveSetting must likewise be
                // non-null here.
                message.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return message;
        }
    }
}
