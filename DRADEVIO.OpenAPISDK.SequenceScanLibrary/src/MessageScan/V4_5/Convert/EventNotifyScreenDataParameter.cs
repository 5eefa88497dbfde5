using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the notify-screen-data exchange.
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// This constructor is private, unlike the other converters in this folder, so only the
        /// static methods can be used from outside.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqNotifyScreenData ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"},
            };
            // Screen and ControlValueList carry the data the user entered on the device screen.
            ReqNotifyScreenData rtnValue = new ReqNotifyScreenData();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(
            ResNotifyScreenData input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"},
            };
            // Only Result is returned to the device.
            MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData rtnValue = 
                new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            // The true flag marks the outbound direction.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
