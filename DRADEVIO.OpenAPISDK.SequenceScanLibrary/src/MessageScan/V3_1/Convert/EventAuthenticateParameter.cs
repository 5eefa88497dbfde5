/*
 * Translates the authenticate exchange in both directions. ToReqSdkIF turns an incoming
 * DevReqExtAuthenticate message into the SDK's ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate answer back into a DevResExtAuthenticate message. Both build a member-name table
 * with the message-library path first, create a new destination and hand the table, source and
 * destination to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventAuthenticateParameter
    /// </summary>
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Six request sections cross over, including Session, User, CustomAuthValue and LoginInfo.
        /// A section missing from this table is not named to CopyValue for this conversion.
        /// </summary>
        public static SDKReqSeqPrm.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtAuthenticate.Session"               , "ReqAuthenticate.Session"},
              { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
              { "DevReqExtAuthenticate.DeviceInformation"     , "ReqAuthenticate.DeviceInformation"},
              { "DevReqExtAuthenticate.User"                  , "ReqAuthenticate.User"},
              { "DevReqExtAuthenticate.CustomAuthValue"       , "ReqAuthenticate.CustomAuthValue"},
              { "DevReqExtAuthenticate.LoginInfo"             , "ReqAuthenticate.LoginInfo"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqAuthenticate result = new SDKReqSeqPrm.ReqAuthenticate();

          CopyValue copyValue = new CopyValue();
          // false marks the message-library input as the source.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        public static DevResExtAuthenticate ToResMessage(SDKResSeqPrm.ResAuthenticate input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
              { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
          };
          // @formatter:on

          DevResExtAuthenticate result = new DevResExtAuthenticate();

          CopyValue copyValue = new CopyValue();
          // true because the message-library object is now the destination; the first column still
          // names the DevResExt side. Only Result and User are mapped back.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }
    }
}
