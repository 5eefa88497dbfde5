using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the get-data exchange, which has the largest response mapping in this folder.
    /// </summary>
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqGetData ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                { "DevReqExtGetData.Session", "ReqGetData.Session"},
                { "DevReqExtGetData.User", "ReqGetData.User"},
                { "DevReqExtGetData.Screen", "ReqGetData.Screen"},
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };
            // Screen and ControlValueList are copied together with the identity items, so the
            // application receives the current screen and the values the user entered.
            ReqGetData rtnValue = new ReqGetData();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(
            ResGetData input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtGetData.Result", "ResGetData.Result"},
                { "DevResExtGetData.Type", "ResGetData.Type"},
                { "DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
                { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
                { "DevResExtGetData.Message", "ResGetData.Message"},
                { "DevResExtGetData.ControlList", "ResGetData.ControlList"},
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
            };
            // Nine items go back, covering categories, the job ticket, messages, controls, display
            // control and the return screen. A new response member has to be added to the list, or
            // it is never sent.
            MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData rtnValue = 
                new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // The true flag marks the outbound direction.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
