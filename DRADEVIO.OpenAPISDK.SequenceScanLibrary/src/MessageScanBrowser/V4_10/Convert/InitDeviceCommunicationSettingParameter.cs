/*
 * Builds the message library's DeviceCommunicationSetting from the SDK's. The name table passes
 * SendSetting, ReceiveSetting and FunctionVersionSetting to CopyValue.CopyTo. After that copy, the
 * method sets SslProtocolType on the send and receive settings by hand, casting between the two
 * distinct SslProtocolType enums the libraries declare.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using System.Collections.Generic;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        #region Getter
        public static DeviceCommunicationSetting ToMessage(IFSDK.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] arrayName =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            var output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, arrayName, input, output);
            // The null check guards the read of input.SendSetting. The assignment then
            // dereferences output.SendSetting, so CopyTo must already have created it from the
            // non-null input.
            if (input.SendSetting != null)
            {
                //コピーできない差分のコピー
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The receive side gets the same treatment. The enum cast maps by underlying number,
            // not by member name, so the two SslProtocolType enums must agree on their values. For
            // example, value 2 in the SDK enum becomes whichever message-enum member has value 2.
            if (input.ReceiveSetting != null)
            {
                //コピーできない差分のコピー
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
        #endregion
    }
}
