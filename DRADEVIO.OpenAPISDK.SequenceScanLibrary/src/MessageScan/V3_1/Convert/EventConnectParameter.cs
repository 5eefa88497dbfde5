/*
 * Converts the connect exchange. An incoming DevReqExtConnect becomes the SDK's ReqConnect, and
 * the SDK's ResConnect becomes an outgoing DevResExtConnect, each through a path table handed to
 * CopyValue.CopyTo together with a direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventConnectParameter
    /// </summary>
    class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Three sections are carried in: ApplicationRegistration, DeviceInformation and Langcode.
        /// There are no session or user rows here, unlike the converters for later events.
        /// </summary>
        public static SDKReqSeqPrm.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
              { "DevReqExtConnect.DeviceInformation"     , "ReqConnect.DeviceInformation"},
              { "DevReqExtConnect.Langcode"              , "ReqConnect.Langcode"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqConnect result = new SDKReqSeqPrm.ReqConnect();

          CopyValue copyValue = new CopyValue();
          // false for message-to-SDK direction.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// Result and Session go back to the message. This is the response direction where a
        /// Session value is written into a message.
        /// </summary>
        public static DevResExtConnect ToResMessage(SDKResSeqPrm.ResConnect input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtConnect.Result", "ResConnect.Result"},
              { "DevResExtConnect.Session", "ResConnect.Session"},
          };
          // @formatter:on

          DevResExtConnect result = new DevResExtConnect();

          CopyValue copyValue = new CopyValue();
          // true, since the message-library object is written.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }        
    }
}
