/*
 * Converts the SD DeviceCommunicationSetting into the Message library's type of the same name. The
 * send, receive and function-version settings go through CopyValue.CopyTo. Afterwards, the
 * SslProtocolType of the send and receive settings is assigned again by explicit enum casts, so
 * those two values come from the casts rather than from CopyTo. The input's properties are read
 * directly, so input must not be null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] arr =
            {
                //(Message側, SD側)
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ret;
            ret = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue cp = new CopyValue();
            cp.CopyTo(true, arr, input, ret);

            // Set SslProtocolType to DeviceCommunicationSetting
            if (input.SendSetting != null)
            {
                // The cast converts by underlying number, so an SD value numbered 2 becomes the
                // Message member numbered 2, and the two enums must keep matching numbers. This
                // line needs ret.SendSetting to be non-null whenever input.SendSetting is.
                ret.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // The same cast for the receive side. When input.ReceiveSetting is null,
            // ret.ReceiveSetting is left as CopyTo set it.
            if (input.ReceiveSetting != null)
            {
                ret.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return ret;
        }
    }
}
