using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the connect exchange, which is where the session is set up.
    /// </summary>
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqConnect ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };
            // Only registration, device information and Langcode arrive from the connect request.
            ReqConnect rtnValue = new ReqConnect();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(
            ResConnect input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtConnect.Result", "ResConnect.Result"},
                { "DevResExtConnect.Session", "ResConnect.Session"},
            };
            // Session is copied together with Result, which is how the session chosen by the
            // application reaches the device.
            MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect rtnValue = 
                new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();

            // The true flag marks the outbound direction.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
