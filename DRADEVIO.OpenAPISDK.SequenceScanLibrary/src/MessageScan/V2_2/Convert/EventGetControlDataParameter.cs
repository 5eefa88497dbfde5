/*
 * Converts a get-control-data exchange between the device messages and the SDK ReqGetControlData
 * and ResGetControlData objects, with one path table per direction, both applied with
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventGetControlDataParameter
    {
        /// <summary>
        /// Six request members; ObtainCondition and Langcode are the rows this request adds beyond
        /// registration, device, session and user.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
        {
            {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
            {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
            {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
            {"DevReqExtGetControlData.User","ReqGetControlData.User"},
            {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
            {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
        };
        /// <summary>
        /// Result and SelectionData are the members returned to the device; the left column names
        /// the output message type.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtGetControlData.Result","ResGetControlData.Result"},
            {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
        };

        public EventGetControlDataParameter() { }

        public IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            IF.ReqGetControlDataNS.ReqGetControlData outputObj = new IF.ReqGetControlDataNS.ReqGetControlData();

            CopyValue cpyVal = new CopyValue();
            // The request direction uses false, like every library-to-SDK call in these
            // converters.
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            DevResExtGetControlData outputObj = new DevResExtGetControlData();

            CopyValue cpyVal = new CopyValue();
            // The response direction uses true; a new DevResExtGetControlData is returned on each
            // call.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}
