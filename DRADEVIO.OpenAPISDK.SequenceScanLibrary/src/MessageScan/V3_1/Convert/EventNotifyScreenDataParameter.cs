/*
 * Converts the notify-screen-data exchange. ToReqSdkIF copies six request sections, including
 * Screen and ControlValueList, from DevReqExtNotifyScreenData into ReqNotifyScreenData.
 * ToResMessage copies only Result from ResNotifyScreenData back into DevResExtNotifyScreenData.
 * Both go through a path table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventNotifyScreenDataParameter
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private constructor, unlike the public ones in the sibling converters, so this class
        /// cannot be instantiated and is reachable only through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// Screen and ControlValueList mirror the same-named rows in the get-data request, but this
        /// request has no ObtainCondition or Langcode.
        /// </summary>
        public static SDKReqSeqPrm.ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
              { "DevReqExtNotifyScreenData.DeviceInformation"     , "ReqNotifyScreenData.DeviceInformation"},
              { "DevReqExtNotifyScreenData.Session"               , "ReqNotifyScreenData.Session"},
              { "DevReqExtNotifyScreenData.User"                  , "ReqNotifyScreenData.User"},
              { "DevReqExtNotifyScreenData.Screen"                , "ReqNotifyScreenData.Screen"},
              { "DevReqExtNotifyScreenData.ControlValueList"      , "ReqNotifyScreenData.ControlValueList"}
          };
          // @formatter:on

          SDKReqSeqPrm.ReqNotifyScreenData result = new SDKReqSeqPrm.ReqNotifyScreenData();

          CopyValue copyValue = new CopyValue();
          // false: the message-library request is read.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// The response carries only Result.
        /// </summary>
        public static DevResExtNotifyScreenData ToResMessage(SDKResSeqPrm.ResNotifyScreenData input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
          };
          // @formatter:on

          DevResExtNotifyScreenData result = new DevResExtNotifyScreenData();

          CopyValue copyValue = new CopyValue();
          // true: the message-library response is written.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }        
    }
}
