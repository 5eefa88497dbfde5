/*
 * Converts the confirm-setting exchange between the message library and the SDK interface.
 * ToReqSdkIF copies an incoming DevReqExtConfirmSetting into a new ReqConfirmSetting. ToResMessage
 * copies a ResConfirmSetting back into a new DevResExtConfirmSetting. Both delegate the member
 * copying to CopyValue.CopyTo, using a table of same-named member pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventConfirmSettingParameter
    {
        public EventConfirmSettingParameter()
        {
        }

        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
       {
            // Seven rows, each keeping the member name, so DevReqExtConfirmSetting.JobTicket goes
            // to ReqConfirmSetting.JobTicket. CategoryNode and CustomValue travel alongside the
            // usual registration, device, session and user members.
            string[,] sets = {
                        { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" },
                        { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" },
                        { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" },
                        { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" },
                        { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" },
                        { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" },
                        { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" },
                        };        
           ReqConfirmSetting retValue = new ReqConfirmSetting();

            CopyValue cloner = new CopyValue();
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
       {
            // Only Result is listed, so no other member of ResConfirmSetting is named for copying
            // into the response message.
            string[,] sets = {
                        { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" },
                        };        
           DevResExtConfirmSetting retValue = new DevResExtConfirmSetting();

            CopyValue cloner = new CopyValue();
            // The flag is true for this SDK-to-message direction, as in the other ToResMessage
            // methods.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
