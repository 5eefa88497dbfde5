/*
 * Converts the get-data exchange between the device message types and the SDK types. The request
 * goes message to SDK with flag false, and the response goes SDK to message with flag true. Each
 * direction uses its own table of paired member paths and a fresh output object.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Seven request paths. The same names appear on both sides, message type first.
        /// </summary>
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
            {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
            {"DevReqExtGetData.Session","ReqGetData.Session"},
            {"DevReqExtGetData.User","ReqGetData.User"},
            {"DevReqExtGetData.Screen","ReqGetData.Screen"},
            {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
            {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
        };

        /// <summary>
        /// Six response paths: Result, Type, CategoryList, JobTicketData, Message and ControlList.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtGetData.Result","ResGetData.Result"},
            {"DevResExtGetData.Type","ResGetData.Type"},
            {"DevResExtGetData.CategoryList","ResGetData.CategoryList"},
            {"DevResExtGetData.JobTicketData","ResGetData.JobTicketData"},
            {"DevResExtGetData.Message","ResGetData.Message"},
            {"DevResExtGetData.ControlList","ResGetData.ControlList"}
        };

        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// The input is the left-column type, so the flag is false.
        /// </summary>
        public Out.ReqGetDataNS.ReqGetData ToReqSdkIF(IF2_0.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            Out.ReqGetDataNS.ReqGetData output = new Out.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// The input is the right-column type, so the flag is true.
        /// </summary>
        public IF2_0.DevResExtGetDataNS.DevResExtGetData ToResMessage(Out.ResGetDataNS.ResGetData input)
        {
            IF2_0.DevResExtGetDataNS.DevResExtGetData output = new IF2_0.DevResExtGetDataNS.DevResExtGetData();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
