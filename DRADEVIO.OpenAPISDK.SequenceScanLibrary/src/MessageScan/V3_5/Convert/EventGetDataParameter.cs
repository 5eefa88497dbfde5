/*
 * Converts the get-data exchange, the widest mapping among these converters, between the message
 * library and the SDK interface. ToReqSdkIF copies eight members from a DevReqExtGetData into a
 * new ReqGetData. ToResMessage copies nine members from a ResGetData into a new DevResExtGetData.
 * Both pass a table of same-named member pairs to CopyValue.CopyTo, which fills the new
 * destination object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
       {
            // The request carries Screen and ControlValueList, with ObtainCondition and Langcode
            // alongside the common members. For example, DevReqExtGetData.Screen maps to
            // ReqGetData.Screen.
            string[,] sets = {
                        { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                        { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                        { "DevReqExtGetData.Session", "ReqGetData.Session" },
                        { "DevReqExtGetData.User", "ReqGetData.User" },
                        { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                        { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                        { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                        { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
                        };        
           ReqGetData retValue = new ReqGetData();

            CopyValue cloner = new CopyValue();
            // The flag is false, as in every message-to-SDK conversion here.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtGetData ToResMessage(ResGetData input)
       {
            // The nine response rows run from Result through ReturnScreen. A member added to
            // ResGetData reaches the message only once it has a row in this table.
            string[,] sets = {
                        { "DevResExtGetData.Result", "ResGetData.Result" },
                        { "DevResExtGetData.Type", "ResGetData.Type" },
                        { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" },
                        { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" },
                        { "DevResExtGetData.Message", "ResGetData.Message" },
                        { "DevResExtGetData.ControlList", "ResGetData.ControlList" },
                        { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                        { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" },
                        { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" },
                        };        
           DevResExtGetData retValue = new DevResExtGetData();

            CopyValue cloner = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
