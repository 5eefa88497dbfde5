/*
 * Converts a get-screen exchange between the device messages and the SDK ReqGetScreen and
 * ResGetScreen objects, each direction driven by its own path table passed to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventGetScreenParameter
    {
        /// <summary>
        /// Six request members; EventInfo takes the place of the ObtainCondition row used by the
        /// control-data and data requests.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
        {
            {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
            {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
            {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
            {"DevReqExtGetScreen.User","ReqGetScreen.User"},
            {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
            {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
        };
        /// <summary>
        /// Result and Screen are the two members copied back; the left column names the output
        /// message type.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtGetScreen.Result","ResGetScreen.Result"},
            {"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
        };

        public EventGetScreenParameter() { }

        public IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            IF.ReqGetScreenNS.ReqGetScreen outputObj = new IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue cpyVal = new CopyValue();
            // false, as in every library-to-SDK conversion here.
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            DevResExtGetScreen outputObj = new DevResExtGetScreen();

            CopyValue cpyVal = new CopyValue();
            // true for the SDK-to-library direction.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}
