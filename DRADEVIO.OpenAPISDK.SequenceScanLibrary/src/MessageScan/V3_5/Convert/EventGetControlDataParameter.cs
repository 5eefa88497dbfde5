/*
 * Converts the get-control-data exchange between the message library and the SDK interface.
 * ToReqSdkIF moves a DevReqExtGetControlData into a new ReqGetControlData. ToResMessage moves a
 * ResGetControlData into a new DevResExtGetControlData. In both, a table of same-named member
 * pairs tells CopyValue.CopyTo which members to carry.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }

        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
       {
            // Besides the common registration, device, session and user members, ObtainCondition
            // and Langcode are carried. Each lands on the member of the same name.
            string[,] sets = {
                        { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" },
                        { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" },
                        { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" },
                        { "DevReqExtGetControlData.User", "ReqGetControlData.User" },
                        { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                        { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" },
                        };        
           ReqGetControlData retValue = new ReqGetControlData();

            CopyValue cloner = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
       {
            // Result and SelectionData are the only response members mapped; the first column
            // names the destination message type.
            string[,] sets = {
                        { "DevResExtGetControlData.Result", "ResGetControlData.Result" },
                        { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" },
                        };        
           DevResExtGetControlData retValue = new DevResExtGetControlData();

            CopyValue cloner = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
