/*
 * Converts the get-control-data exchange. The device request becomes an SDK ReqGetControlData, and
 * the SDK ResGetControlData answer becomes a device DevResExtGetControlData. Each method builds an
 * empty output, calls CopyValue.CopyTo with its table and a direction flag (false for message
 * input, true for SDK input), and returns the output.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Six request paths, with the message type on the left and the SDK type on the right.
        /// </summary>
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
            {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
            {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
            {"DevReqExtGetControlData.User","ReqGetControlData.User"},
            {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
            {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
        };

        /// <summary>
        /// The reply rows are Result and SelectionData.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtGetControlData.Result","ResGetControlData.Result"},
            {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
        };

        public EventGetControlDataParameter()
        {
        }

        public Out.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(IF2_0.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            Out.ReqGetControlDataNS.ReqGetControlData output = new Out.ReqGetControlDataNS.ReqGetControlData();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// The flag is true because the input matches the right column.
        /// </summary>
        public IF2_0.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(Out.ResGetControlDataNS.ResGetControlData input)
        {
            IF2_0.DevResExtGetControlDataNS.DevResExtGetControlData output = new IF2_0.DevResExtGetControlDataNS.DevResExtGetControlData();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
