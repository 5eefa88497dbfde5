/*
 * Converts the get-screen exchange. An incoming DevReqExtGetScreen with its EventInfo becomes the
 * SDK's ReqGetScreen, and the SDK's ResGetScreen with Result, Screen and PreCheck becomes an
 * outgoing DevResExtGetScreen. CopyValue.CopyTo does the member copying from a path table in both
 * directions.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventGetScreenParameter
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// Empty constructor; conversions are static.
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// EventInfo is the member specific to this request; the other five rows are the common
        /// registration, device, session, user and language sections.
        /// </summary>
        public static SDKReqSeqPrm.ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
              { "DevReqExtGetScreen.DeviceInformation"     , "ReqGetScreen.DeviceInformation"},
              { "DevReqExtGetScreen.Session"               , "ReqGetScreen.Session"},
              { "DevReqExtGetScreen.User"                  , "ReqGetScreen.User"},
              { "DevReqExtGetScreen.EventInfo"             , "ReqGetScreen.EventInfo"},
              { "DevReqExtGetScreen.Langcode"              , "ReqGetScreen.Langcode"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqGetScreen result = new SDKReqSeqPrm.ReqGetScreen();

          CopyValue copyValue = new CopyValue();
          // false for message-to-SDK.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// PreCheck travels back with the screen definition and result.
        /// </summary>
        public static DevResExtGetScreen ToResMessage(SDKResSeqPrm.ResGetScreen input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtGetScreen.Result", "ResGetScreen.Result"},
              { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
              { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
          };
          // @formatter:on

          DevResExtGetScreen result = new DevResExtGetScreen();

          CopyValue copyValue = new CopyValue();
          // true: the message-library object receives the values.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }        
    }
}
