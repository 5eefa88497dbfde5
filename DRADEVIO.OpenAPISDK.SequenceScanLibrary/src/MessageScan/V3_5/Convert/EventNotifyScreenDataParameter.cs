/*
 * Converts the notify-screen-data exchange between the message library and the SDK interface.
 * ToReqSdkIF copies a DevReqExtNotifyScreenData into a new ReqNotifyScreenData. ToResMessage
 * copies a ResNotifyScreenData back into a new DevResExtNotifyScreenData. Both feed a table of
 * same-named member pairs to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// The constructor is private, so code outside the class reaches it only through the static
        /// methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
       {
            // Screen and ControlValueList are carried with the common members. This mirrors the
            // get-data request but has no ObtainCondition or Langcode row.
            string[,] sets = {
                        { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
                        { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" },
                        { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
                        { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
                        { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
                        { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" },
                        };        
           ReqNotifyScreenData retValue = new ReqNotifyScreenData();

            CopyValue cloner = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
       {
            // Only Result is mapped back to the message.
            string[,] sets = {
                        { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" },
                        };        
           DevResExtNotifyScreenData retValue = new DevResExtNotifyScreenData();

            CopyValue cloner = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
