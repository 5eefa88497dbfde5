/*
 * Converts the SDK's DeviceCommunicationSetting into the 3.6 message library's type of the same
 * name. CopyValue.CopyTo copies the send, receive and function-version settings first; the method
 * then sets SslProtocolType on the send and receive settings by casting between the two libraries'
 * enums.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class InitDeviceCommunicationSettingParameter
	{
        public InitDeviceCommunicationSettingParameter()
        {
        } 
        public static DeviceCommunicationSetting ToMessage(SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] corresp = 
			{
				{ "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, corresp, input, output);
            // This step must run after CopyTo: it assumes CopyTo has filled output.SendSetting
            // whenever input.SendSetting is not null, or the assignment throws
            // NullReferenceException.
            if (input.SendSetting != null)
            {
                // An enum-to-enum cast keeps the underlying number, so both SslProtocolType enums
                // must give each protocol the same value.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
                
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
	}
}
