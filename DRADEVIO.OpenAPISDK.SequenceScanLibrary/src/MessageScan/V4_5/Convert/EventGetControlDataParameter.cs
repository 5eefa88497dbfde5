using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the request and response used to fetch control data.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqGetControlData ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                { "DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                { "DevReqExtGetControlData.User", "ReqGetControlData.User"},
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"},
            };
            // ObtainCondition and Langcode are copied along with the identity items, so the
            // application sees what was asked for and in which language.
            ReqGetControlData rtnValue = new ReqGetControlData();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(
            ResGetControlData input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtGetControlData.Result", "ResGetControlData.Result"},
                { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
            };
            // SelectionData is the only payload item returned with Result.
            MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData rtnValue = 
                new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            // The true flag marks the outbound direction.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
