/*
 * Converts the notify-screen-data exchange between the MessageScan 4.5 message types and the
 * SequenceScan interface types. ToReqSdkIF maps an incoming DevReqExtNotifyScreenData to a
 * ReqNotifyScreenData. ToResMessage maps a ResNotifyScreenData to the DevResExtNotifyScreenData
 * message. Each method delegates the transfer to CopyValue.CopyTo with a table of "Type.Member"
 * string pairs and a direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using ReqNotifyScreenData = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DevReqExtNotifyScreenData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventNotifyScreenDataParameter
    {
        #region "Constructor"

        /// <summary>
        /// The private constructor stops code outside this class from creating instances, so the
        /// class is reachable only through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter() { }
        #endregion

        #region "Public method"

        /// <summary>
        /// NotifyScreenData input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">NotifyScreenData input structure</param>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Six rows: registration, device information, Session, User, Screen and
            // ControlValueList, each with the same name on both types. The call below passes false
            // because the MessageScan object is the source.
            string[,] copyMember = {
                                    { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
                                    { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" },
                                    { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
                                    { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
                                    { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
                                    { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" }
                                   };
            ReqNotifyScreenData result = new ReqNotifyScreenData();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// NotifyScreenData output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">NotifyScreenData output structure</param>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // A single Result row, so Result is the only member named for the response. The
            // message type is named first although it is the target, and the call below passes
            // true for that reason.
            string[,] copyMember ={
                                     { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" }
                                 };
            DevResExtNotifyScreenData result = new DevResExtNotifyScreenData();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
