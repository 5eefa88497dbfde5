/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue.CopyTo first copies the send, receive and function-version sections from a path table.
 * The method then overwrites SslProtocolType on the copied send and receive settings with an
 * explicit cast, and only these two fields get separate handling after the table copy.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using SDKSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingParameter
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// ToMessage
        /// </summary>
        public static DeviceCommunicationSetting ToMessage(SDKSeqPrm.DeviceCommunicationSetting input)
        {
          // @formatter:off
          string[,] list = {
              { "DeviceCommunicationSetting.SendSetting",            "DeviceCommunicationSetting.SendSetting"},
              { "DeviceCommunicationSetting.ReceiveSetting",         "DeviceCommunicationSetting.ReceiveSetting"},
              { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
          };
          // @formatter:on

          DeviceCommunicationSetting result = new DeviceCommunicationSetting();

          CopyValue copyValue = new CopyValue();
          // This copy must run before the SSL fixes below, since they write into
          // result.SendSetting and result.ReceiveSetting. If CopyTo left either null while the
          // input's section was non-null, those assignments would throw NullReferenceException.
          copyValue.CopyTo(true, list, input, result);

          // Value conversion for Sent SSL protocol type
          // -----------------------------------------------------
          if (input.SendSetting != null)
          {
              // The explicit cast converts an enum by its numeric value, not its name. The SDK and
              // message-library SslProtocolType members must keep matching underlying values, or a
              // protocol would silently map to a different member.
              result.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
          }

          // Value conversion for Receive SSL protocol type
          // -----------------------------------------------------
          if (input.ReceiveSetting != null)
          {
              // Same numeric-value cast for the receive side; it runs only when the input has a
              // ReceiveSetting.
              result.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
          }

          // A null send or receive section in the input skips its SSL step, leaving that part of
          // the result as CopyTo produced it.
          return result;
        }
    }
}
