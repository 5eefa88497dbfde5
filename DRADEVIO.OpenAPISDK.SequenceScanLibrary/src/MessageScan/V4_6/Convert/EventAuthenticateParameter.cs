/*
 * Converts the authenticate exchange between the MessageScan 4.5 message types and the
 * SequenceScan interface types in both directions. ToReqSdkIF turns an incoming
 * DevReqExtAuthenticate request into a ReqAuthenticate. ToResMessage turns a ReqAuthenticate's
 * answer, a ResAuthenticate, into the DevResExtAuthenticate message. Both methods only build a
 * member-name table and a new result object and delegate the transfer to CopyValue.CopyTo, with
 * the direction flag set per method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using ReqAuthenticate = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DevReqExtAuthenticate = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventAuthenticateParameter
    {
        #region "Event"

        public EventAuthenticateParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// Authenticate input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">Authenticate input structure</param>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Seven members are named, each with the same name on both sides; the order of rows
            // differs from the other request converters, with Session first, but nothing in this
            // file depends on the row order.
            string[,] copyMember = {
                                    { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                                    { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                                    { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                                    { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                                    { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" },
                                    { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                                    { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
                                  };
            ReqAuthenticate result = new ReqAuthenticate();
            CopyValue copy = new CopyValue();
            // false is the flag used when the MessageScan-side object is the source.
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// Authenticate output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">Authenticate output structure</param>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Column order follows the side and not the direction: the first column names the
            // output type DevResExtAuthenticate and the second the input ResAuthenticate. For
            // example, the GUID row pairs DevResExtAuthenticate.GUID with ResAuthenticate.GUID,
            // and the value travels from the second column into the first.
            string[,] copyMember ={
                                    { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                                    { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                                    { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                                    { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
                                 };
            DevResExtAuthenticate result = new DevResExtAuthenticate();
            CopyValue copy = new CopyValue();
            // true is the flag used when the MessageScan-side object is the target being filled.
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
