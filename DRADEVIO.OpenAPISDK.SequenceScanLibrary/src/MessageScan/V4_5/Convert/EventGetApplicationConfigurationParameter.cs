using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the request and response used to read the application configuration.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
            };
            // The request carries only identity items: registration, device information, Session
            // and User.
            ReqGetApplicationConfiguration rtnValue = new ReqGetApplicationConfiguration();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(
            ResGetApplicationConfiguration input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"},
            };
            // ImageTransferProtocolSetting is the only payload item returned with Result; anything
            // else set on the common response is dropped.
            MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration rtnValue = 
                new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            // The true flag marks the outbound direction.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
