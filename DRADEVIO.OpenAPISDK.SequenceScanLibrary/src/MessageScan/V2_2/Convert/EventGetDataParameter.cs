/*
 * Converts a get-data exchange: the device request, with its screen and obtain condition, becomes
 * the SDK ReqGetData, and the SDK answer becomes the device response. Each direction has its own
 * path table given to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
        /// Seven request members: Screen added to the six members the control-data request carries.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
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
        /// Six answer members, from Result and Type through CategoryList, JobTicketData, Message
        /// and ControlList; the left column names the DevResExtGetData output.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtGetData.Result","ResGetData.Result"},
            {"DevResExtGetData.Type","ResGetData.Type"},
            {"DevResExtGetData.CategoryList","ResGetData.CategoryList"},
            {"DevResExtGetData.JobTicketData","ResGetData.JobTicketData"},
            {"DevResExtGetData.Message","ResGetData.Message"},
            {"DevResExtGetData.ControlList","ResGetData.ControlList"}
        };

        public EventGetDataParameter() { }

        public IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            IF.ReqGetDataNS.ReqGetData outputObj = new IF.ReqGetDataNS.ReqGetData();

            CopyValue cpyVal = new CopyValue();
            // false for the request, true for the response, matching the other converters.
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            DevResExtGetData outputObj = new DevResExtGetData();

            CopyValue cpyVal = new CopyValue();
            // true, with the output type in the left column.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}
