/*
 * Converts the control-data exchange. A DevReqExtGetControlData request becomes a
 * ReqGetControlData, and a ResGetControlData answer becomes a DevResExtGetControlData message.
 * Each direction passes its own path table to CopyValue.CopyTo: 6 request rows and 2 reply rows.
 * The converter keeps no state beyond these tables, and each call works on freshly created
 * objects.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventGetControlDataParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtGetControlData.ApplicationRegistration",   "ReqGetControlData.ApplicationRegistration" },
            { "DevReqExtGetControlData.DeviceInformation",   "ReqGetControlData.DeviceInformation" },
            { "DevReqExtGetControlData.Session",             "ReqGetControlData.Session" },
            { "DevReqExtGetControlData.User",                "ReqGetControlData.User" },
            { "DevReqExtGetControlData.ObtainCondition",     "ReqGetControlData.ObtainCondition" },
            { "DevReqExtGetControlData.Langcode",     "ReqGetControlData.Langcode" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtGetControlData.Result",  "ResGetControlData.Result" },
            { "DevResExtGetControlData.SelectionData",  "ResGetControlData.SelectionData" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetControlDataParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// Six request members are named, including ObtainCondition and Langcode. Only listed
        /// members are named to CopyTo.
        /// </summary>
        public ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Fresh target per call, owned by the caller once returned.
            ReqGetControlData output = new ReqGetControlData();
            CopyValue copyValue = new CopyValue();
            // False, matching a first column that names the input type DevReqExtGetControlData.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// The reply names only Result and SelectionData.
        /// </summary>
        public DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            DevResExtGetControlData output = new DevResExtGetControlData();
            CopyValue copyValue = new CopyValue();
            // True, matching a first column that names the output type, as in
            // "DevResExtGetControlData.SelectionData" paired with
            // "ResGetControlData.SelectionData".
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            // The returned object is the one CopyTo was given.
            return output;
        }
        #endregion
    }
}
