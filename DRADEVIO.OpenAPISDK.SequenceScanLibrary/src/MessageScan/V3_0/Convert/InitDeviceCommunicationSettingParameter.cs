/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * First, the send, receive and function-version settings are copied through CopyValue.CopyTo. Then
 * SslProtocolType on the send and receive settings is set again by casting between the two
 * libraries' enums.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// SequenceScanLibrary DeviceCommunicationSetting ---> DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
        /// </summary>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Three rows, and both columns name the same type, so the signature's namespaces
            // decide which side is which. FunctionVersionSetting copied here is what the sequences
            // later read to stamp outgoing requests.
            string[,] support = new string[,]
                {
                    {
                        "DeviceCommunicationSetting.SendSetting",
                        "DeviceCommunicationSetting.SendSetting"
                    },
                    {
                        "DeviceCommunicationSetting.ReceiveSetting",
                        "DeviceCommunicationSetting.ReceiveSetting"
                    },
                    {
                        "DeviceCommunicationSetting.FunctionVersionSetting",
                        "DeviceCommunicationSetting.FunctionVersionSetting"
                    }
                };
            DeviceCommunicationSetting app = new DeviceCommunicationSetting();
            // true is passed because the destination is the message-library type.
            new Convert.CopyValue().CopyTo(true, support, input, app);

            //通信ＳＳＬプロトコル設定
            if (input.SendSetting != null)
            {
                // An enum-to-enum cast converts by the underlying number, so both enums must use
                // the same values. For example, a member numbered 3 in the SDK enum becomes
                // whatever is numbered 3 in the message enum. app.SendSetting must have been
                // created by CopyTo by this point.
                app.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The receive side follows the same rule: it is cast by underlying value, and it needs
            // app.ReceiveSetting to be non-null whenever the input has one.
            if (input.ReceiveSetting != null)
            {
                app.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return app;
        }
    }
}
