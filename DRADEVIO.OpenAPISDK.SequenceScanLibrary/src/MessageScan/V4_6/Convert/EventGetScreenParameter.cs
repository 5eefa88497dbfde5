/*
 * Converts the get-screen exchange between the MessageScan 4.5 message types and the SequenceScan
 * interface types. ToReqSdkIF maps an incoming DevReqExtGetScreen to a ReqGetScreen. ToResMessage
 * maps a ResGetScreen to the DevResExtGetScreen message. Each method creates a new result,
 * describes the members to transfer as "Type.Member" string pairs and passes both objects to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using ReqGetScreen = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DevReqExtGetScreen = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventGetScreenParameter
    {
        #region "Event"

        public EventGetScreenParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// GetScreen input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetScreen input structure</param>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows; EventInfo is the member specific to this request, alongside registration,
            // device information, Session, User and Langcode. Names match one-to-one across the
            // two types.
            string[,] copyMember = {
                                    { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                                    { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                                    { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                                    { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                                    { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                                    { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
                                   };
            ReqGetScreen result = new ReqGetScreen();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// GetScreen output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetScreen output structure</param>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Three rows: Result, Screen and PreCheck. The MessageScan-side output type is named
            // in the first column, as in every table here. The call below passes true because that
            // side is the target.
            string[,] copyMember ={
                                    { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                                    { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
                                    { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" }
                                 };
            DevResExtGetScreen result = new DevResExtGetScreen();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
