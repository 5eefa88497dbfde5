using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the get-screen exchange.
    /// </summary>
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqGetScreen ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                { "DevReqExtGetScreen.User", "ReqGetScreen.User"},
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };
            // EventInfo is the item that sets this request apart from the other screen requests.
            ReqGetScreen rtnValue = new ReqGetScreen();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(
            ResGetScreen input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result"},
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
            };
            // PreCheck is returned together with Screen and Result.
            MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen rtnValue = 
                new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // The true flag marks the outbound direction.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
