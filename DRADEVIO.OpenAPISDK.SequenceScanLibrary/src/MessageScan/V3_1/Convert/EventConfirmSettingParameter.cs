/*
 * Converts the confirm-setting exchange both ways between the message library's
 * DevReqExt/DevResExt types and the SDK's ReqConfirmSetting/ResConfirmSetting. Each direction
 * lists member paths in a string table, message-library path first. Each creates a new target
 * object and lets CopyValue.CopyTo fill it, with the boolean telling whether the message-library
 * side is source (false) or destination (true).
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using SDKReqSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using SDKResSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventConfirmSettingParameter
    /// </summary>
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// Empty constructor; both conversions are static.
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }

        /// <summary>
        /// Seven sections are mapped, among them CategoryNode, JobTicket and CustomValue alongside
        /// the session, user and registration data. The row order is grouped differently from the
        /// authenticate converter but uses the same path format.
        /// </summary>
        public static SDKReqSeqPrm.ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
          // @formatter:off
          string[,] list = {
              { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
              { "DevReqExtConfirmSetting.DeviceInformation"     , "ReqConfirmSetting.DeviceInformation"},
              { "DevReqExtConfirmSetting.CategoryNode"          , "ReqConfirmSetting.CategoryNode"},
              { "DevReqExtConfirmSetting.JobTicket"             , "ReqConfirmSetting.JobTicket"},
              { "DevReqExtConfirmSetting.Session"               , "ReqConfirmSetting.Session"},
              { "DevReqExtConfirmSetting.User"                  , "ReqConfirmSetting.User"},
              { "DevReqExtConfirmSetting.CustomValue"           , "ReqConfirmSetting.CustomValue"},
          };
          // @formatter:on

          SDKReqSeqPrm.ReqConfirmSetting result = new SDKReqSeqPrm.ReqConfirmSetting();

          CopyValue copyValue = new CopyValue();
          // false: the incoming DevReqExtConfirmSetting is read, and the new ReqConfirmSetting is
          // written.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }

        /// <summary>
        /// Only the Result section travels back to the device message for this event.
        /// </summary>
        public static DevResExtConfirmSetting ToResMessage(SDKResSeqPrm.ResConfirmSetting input)
        {
          // @formatter:off
          string[,] list = {
              { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"},
          };
          // @formatter:on

          DevResExtConfirmSetting result = new DevResExtConfirmSetting();

          CopyValue copyValue = new CopyValue();
          // true, since the DevResExtConfirmSetting created above is the destination.
          copyValue.CopyTo(true, list, input, result);

          return result;
        }        
    }
}
