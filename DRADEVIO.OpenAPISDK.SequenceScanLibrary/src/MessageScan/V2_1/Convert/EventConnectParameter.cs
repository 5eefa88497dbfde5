/*
 * Converts the connect exchange. A DevReqExtConnect request becomes a ReqConnect, and a ResConnect
 * answer becomes a DevResExtConnect message, each through CopyValue.CopyTo driven by a small path
 * table. The request table names 3 members and the reply table names 2. Each call builds its own
 * target and CopyValue and shares only the tables.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventConnectParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration" },
            { "DevReqExtConnect.DeviceInformation",  "ReqConnect.DeviceInformation" },
            { "DevReqExtConnect.Langcode",  "ReqConnect.Langcode" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtConnect.Result",          "ResConnect.Result" },
            { "DevResExtConnect.Session",         "ResConnect.Session" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventConnectParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// Only ApplicationRegistration, DeviceInformation and Langcode are named for the request,
        /// so no session member is part of this conversion.
        /// </summary>
        public ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            ReqConnect output = new ReqConnect();
            CopyValue copyValue = new CopyValue();
            // False pairs with a first column naming the input type DevReqExtConnect.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// The reply carries Result and Session, and Session is the first session member this
        /// converter names.
        /// </summary>
        public DevResExtConnect ToResMessage(ResConnect input)
        {
            DevResExtConnect output = new DevResExtConnect();
            CopyValue copyValue = new CopyValue();
            // True pairs with a first column naming the output type DevResExtConnect, for example
            // "DevResExtConnect.Session" with "ResConnect.Session".
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            return output;
        }
        #endregion
    }
}
