/*
 * Converts the get-screen exchange. A DevReqExtGetScreen request becomes a ReqGetScreen, and a
 * ResGetScreen answer becomes a DevResExtGetScreen message. Each method hands CopyValue.CopyTo a
 * path table: 6 rows for the request and 2 for the reply. The tables are the only state, and each
 * call builds its own objects.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventGetScreenParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtGetScreen.ApplicationRegistration",   "ReqGetScreen.ApplicationRegistration" },
            { "DevReqExtGetScreen.DeviceInformation",   "ReqGetScreen.DeviceInformation" },
            { "DevReqExtGetScreen.Session",             "ReqGetScreen.Session" },
            { "DevReqExtGetScreen.User",                "ReqGetScreen.User" },
            { "DevReqExtGetScreen.EventInfo",           "ReqGetScreen.EventInfo" },
            { "DevReqExtGetScreen.Langcode",            "ReqGetScreen.Langcode" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtGetScreen.Result",            "ResGetScreen.Result" },
            { "DevResExtGetScreen.Screen",            "ResGetScreen.Screen" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetScreenParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// Six request members are named, including EventInfo, which no other request table in
        /// these converters lists.
        /// </summary>
        public ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Fresh target per call; the caller owns it.
            ReqGetScreen output = new ReqGetScreen();
            CopyValue copyValue = new CopyValue();
            // False, pairing with a first column that names the input type DevReqExtGetScreen.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// The reply names Result and Screen only.
        /// </summary>
        public DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            DevResExtGetScreen output = new DevResExtGetScreen();
            CopyValue copyValue = new CopyValue();
            // True, pairing with a first column that names the output type, as in
            // "DevResExtGetScreen.Screen" with "ResGetScreen.Screen".
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            // Returns the same instance handed to CopyTo.
            return output;
        }
        #endregion
    }
}
