/*
 * Converts a connect exchange between the device messages and the SDK ReqConnect and ResConnect
 * objects, using two path tables fed to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventConnectParameter
    {
        /// <summary>
        /// Only three request members are mapped; unlike the other request tables here there is no
        /// Session or User row.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
        {
            {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
            {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
            {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
        };
        /// <summary>
        /// Result and Session are the two answer members handed to CopyTo, with the left column
        /// naming the output message.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtConnect.Result","ResConnect.Result"},
            {"DevResExtConnect.Session","ResConnect.Session"}
        };

        public EventConnectParameter() { }

        public IF.ReqConnectNS.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            IF.ReqConnectNS.ReqConnect outputObj = new IF.ReqConnectNS.ReqConnect();

            CopyValue cpyVal = new CopyValue();
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            DevResExtConnect outputObj = new DevResExtConnect();

            CopyValue cpyVal = new CopyValue();
            // Response direction passes true, request direction false.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}
