/*
 * Converts the get-application-configuration exchange. ToReqSdkIF copies four request sections
 * from DevReqExtGetApplicationConfiguration into a new ReqGetApplicationConfiguration, and
 * ToResMessage copies Result and ImageTransferProtocolSetting from ResGetApplicationConfiguration
 * into a new DevResExtGetApplicationConfiguration. Both delegate the copy to CopyValue.CopyTo with
 * a path table whose first column names the message-library member.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventGetApplicationConfigurationParameter
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static conversions directly.
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// Maps registration, device information, session and user. Each path's prefix must match
        /// its object's type name, DevReqExtGetApplicationConfiguration on the left and
        /// ReqGetApplicationConfiguration on the right.
        /// </summary>
        public static SDKReqSeqPrm.ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
              { "DevReqExtGetApplicationConfiguration.DeviceInformation"      , "ReqGetApplicationConfiguration.DeviceInformation"},
              { "DevReqExtGetApplicationConfiguration.Session"                , "ReqGetApplicationConfiguration.Session"},
              { "DevReqExtGetApplicationConfiguration.User"                   , "ReqGetApplicationConfiguration.User"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqGetApplicationConfiguration result = new SDKReqSeqPrm.ReqGetApplicationConfiguration();

          CopyValue copyValue = new CopyValue();
          // false: the message-library object is the source.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// ImageTransferProtocolSetting is the payload returned alongside Result. A new member on
        /// ResGetApplicationConfiguration needs its own row here to be named to CopyValue.
        /// </summary>
        public static DevResExtGetApplicationConfiguration ToResMessage(SDKResSeqPrm.ResGetApplicationConfiguration input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
              { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"},
          };
          // @formatter:on

          DevResExtGetApplicationConfiguration result = new DevResExtGetApplicationConfiguration();

          CopyValue copyValue = new CopyValue();
          // true: the message-library object is the destination, while the table keeps the
          // message-library column first.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }
    }
}
