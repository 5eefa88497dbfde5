/*
 * Converts the get-screen exchange between the message library and the SDK interface. ToReqSdkIF
 * copies a DevReqExtGetScreen into a new ReqGetScreen, carrying EventInfo and Langcode besides the
 * common members. ToResMessage copies Result, Screen and PreCheck from a ResGetScreen into a new
 * DevResExtGetScreen. CopyValue.CopyTo does the copying, guided by a table of type-qualified
 * member-name pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
       {
            // Each of the six rows maps a member to the one of the same name, for example
            // DevReqExtGetScreen.EventInfo to ReqGetScreen.EventInfo.
            string[,] sets = {
                        { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                        { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                        { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                        { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                        { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                        { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" },
                        };        
           ReqGetScreen retValue = new ReqGetScreen();

            CopyValue cloner = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
       {
            // The first column names the destination message type; three members are mapped back.
            string[,] sets = {
                        { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                        { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
                        { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" },
                        };        
           DevResExtGetScreen retValue = new DevResExtGetScreen();

            CopyValue cloner = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
