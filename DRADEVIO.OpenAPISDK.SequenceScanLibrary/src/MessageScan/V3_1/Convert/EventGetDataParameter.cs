/*
 * Converts the get-data exchange, which carries the widest response in this group. ToReqSdkIF maps
 * eight request sections from DevReqExtGetData into ReqGetData, including Screen, ControlValueList
 * and ObtainCondition. ToResMessage maps nine response sections from ResGetData into
 * DevResExtGetData, from Result and Type through category, job-ticket, message, control, display
 * and return-screen data. Both directions use a path table and CopyValue.CopyTo, with the boolean
 * set by which side is the message-library object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventGetDataParameter
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static methods.
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Screen and ControlValueList carry the current screen and entered control values.
        /// ObtainCondition and Langcode match the same-named sections in the get-control-data
        /// converter.
        /// </summary>
        public static SDKReqSeqPrm.ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
              { "DevReqExtGetData.DeviceInformation"      , "ReqGetData.DeviceInformation"},
              { "DevReqExtGetData.Session"                , "ReqGetData.Session"},
              { "DevReqExtGetData.User"                   , "ReqGetData.User"},
              { "DevReqExtGetData.Screen"                 , "ReqGetData.Screen"},
              { "DevReqExtGetData.ControlValueList"       , "ReqGetData.ControlValueList"},
              { "DevReqExtGetData.ObtainCondition"        , "ReqGetData.ObtainCondition"},
              { "DevReqExtGetData.Langcode"               , "ReqGetData.Langcode"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqGetData result = new SDKReqSeqPrm.ReqGetData();

          CopyValue copyValue = new CopyValue();
          // false: the message-library request is the source.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// Nine sections are returned. Every row must keep the exact DevResExtGetData and
        /// ResGetData prefixes, and the uneven column spacing is only layout.
        /// </summary>
        public static DevResExtGetData ToResMessage(SDKResSeqPrm.ResGetData input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtGetData.Result"            , "ResGetData.Result"},
              { "DevResExtGetData.Type"              , "ResGetData.Type"},
              { "DevResExtGetData.CategoryList"      , "ResGetData.CategoryList"},
              { "DevResExtGetData.JobTicketData"     , "ResGetData.JobTicketData"},
              { "DevResExtGetData.Message"           , "ResGetData.Message"},
              { "DevResExtGetData.ControlList"       , "ResGetData.ControlList"},
              { "DevResExtGetData.OptionalMessageData"     , "ResGetData.OptionalMessageData"},
              { "DevResExtGetData.DisplayControl"    , "ResGetData.DisplayControl"},
              { "DevResExtGetData.ReturnScreen"    , "ResGetData.ReturnScreen"},
          };
          // @formatter:on

          DevResExtGetData result = new DevResExtGetData();

          CopyValue copyValue = new CopyValue();
          // true: the new DevResExtGetData is the destination.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }
    }
}
