/*
 * Converts the get-control-data exchange between the message library and the SDK. The request
 * direction maps six sections including ObtainCondition and Langcode. The response direction maps
 * Result and SelectionData. Each direction builds its table, creates the target and calls
 * CopyValue.CopyTo with false for message-to-SDK and true for SDK-to-message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventGetControlDataParameter
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// Empty constructor; both methods are static.
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// ObtainCondition and Langcode are passed through in addition to the common registration,
        /// device, session and user sections.
        /// </summary>
        public static SDKReqSeqPrm.ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
              { "DevReqExtGetControlData.DeviceInformation"     , "ReqGetControlData.DeviceInformation"},
              { "DevReqExtGetControlData.Session"               , "ReqGetControlData.Session"},
              { "DevReqExtGetControlData.User"                  , "ReqGetControlData.User"},
              { "DevReqExtGetControlData.ObtainCondition"       , "ReqGetControlData.ObtainCondition"},
              { "DevReqExtGetControlData.Langcode"              , "ReqGetControlData.Langcode"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqGetControlData result = new SDKReqSeqPrm.ReqGetControlData();

          CopyValue copyValue = new CopyValue();
          // false: DevReqExtGetControlData is read and ReqGetControlData is written.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// SelectionData is the data returned with Result. Both rows use the
        /// DevResExtGetControlData prefix first and the ResGetControlData prefix second.
        /// </summary>
        public static DevResExtGetControlData ToResMessage(SDKResSeqPrm.ResGetControlData input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtGetControlData.Result", "ResGetControlData.Result"},
              { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
          };
          // @formatter:on

          DevResExtGetControlData result = new DevResExtGetControlData();

          CopyValue copyValue = new CopyValue();
          // true: the message-library response object is filled.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }        
    }
}
