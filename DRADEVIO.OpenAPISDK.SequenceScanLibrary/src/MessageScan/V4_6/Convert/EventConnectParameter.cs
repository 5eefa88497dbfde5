/*
 * Converts the connect exchange between the MessageScan 4.5 message types and the SequenceScan
 * interface types. ToReqSdkIF builds a ReqConnect from an incoming DevReqExtConnect. ToResMessage
 * builds the DevResExtConnect message from a ResConnect. Each method only sets up a member-name
 * table and a new result object and leaves the transfer to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using ReqConnect = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DevReqExtConnect = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventConnectParameter
    {
        #region "Event"

        public EventConnectParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// Connect input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">Connect input structure</param>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Unlike most other request tables here, this one names no Session or User member,
            // only registration, device information and Langcode.
            string[,] copyMember ={
                                    { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                                    { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                                    { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
                                  };
            ReqConnect result = new ReqConnect();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// Connect output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">Connect output structure</param>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Result and Session are the two members named; the MessageScan-side type is listed
            // first even though it is the output here.
            string[,] copyMember ={
                                    { "DevResExtConnect.Result", "ResConnect.Result"},
                                    { "DevResExtConnect.Session", "ResConnect.Session"}
                                 };
            DevResExtConnect result = new DevResExtConnect();
            CopyValue copy = new CopyValue();
            // true is the flag used when the MessageScan-side object is the one being filled.
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
