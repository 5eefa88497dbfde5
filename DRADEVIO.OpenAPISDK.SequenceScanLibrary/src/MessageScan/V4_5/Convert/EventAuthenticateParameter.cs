using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the authentication exchange: the device request comes in as the common
    /// ReqAuthenticate, and the common ResAuthenticate goes back out as the message-level response.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqAuthenticate ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"}, 
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"},
            };
            // Only the seven listed items are filled; any other member of ReqAuthenticate keeps
            // its constructor default.
            ReqAuthenticate rtnValue = new ReqAuthenticate();

            // The false flag marks the inbound direction, from a message type to a common type.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(
            ResAuthenticate input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"},
            };
            // In this direction the first column names the message-level target and the second the
            // common source, which is the reverse of the request method above.
            MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate rtnValue = 
                new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // The true flag marks the outbound direction, from a common type to a message type.
            // Result, User, RequestInfo and GUID are the only items written to the device.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
