/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue.CopyTo first moves SendSetting, ReceiveSetting and FunctionVersionSetting, and then
 * each present side's SslProtocolType is assigned again by explicit cast into the message
 * library's own enum.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DeviceCommunicationSetting = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Convert::DeviceCommunicationSetting -> DeviceCommunicationSetting
        /// </summary>
        public static DeviceCommunicationSetting.DeviceCommunicationSetting ToMessage(SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Source and target share class and member names, so each row repeats the same path
            // twice.
            string[,] parameterTable = {
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            Message.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new Message.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, parameterTable, input, output);
            // Dereferences input, so input must be non-null. Each branch also expects the matching
            // setting on output to be non-null after CopyTo whenever it is non-null on input;
            // otherwise the assignment throws.
            if (input.SendSetting != null)
            {
                // The cast keeps the underlying numeric value rather than the member name. For
                // example, a value of 2 on the SDK side becomes the message enum member whose
                // value is 2.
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
