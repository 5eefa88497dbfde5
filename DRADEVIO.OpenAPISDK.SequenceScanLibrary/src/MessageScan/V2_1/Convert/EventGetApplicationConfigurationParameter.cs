/*
 * Converts the application-configuration exchange. A DevReqExtGetApplicationConfiguration request
 * becomes a ReqGetApplicationConfiguration, and a ResGetApplicationConfiguration answer becomes a
 * DevResExtGetApplicationConfiguration message. Both methods pass a path table to
 * CopyValue.CopyTo: 4 rows for the request and 2 for the reply. Every row keeps the member name
 * and changes only the type prefix. Nothing is carried between calls except the tables.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtGetApplicationConfiguration.ApplicationRegistration",   "ReqGetApplicationConfiguration.ApplicationRegistration" },
            { "DevReqExtGetApplicationConfiguration.DeviceInformation",   "ReqGetApplicationConfiguration.DeviceInformation" },
            { "DevReqExtGetApplicationConfiguration.Session",             "ReqGetApplicationConfiguration.Session" },
            { "DevReqExtGetApplicationConfiguration.User",                "ReqGetApplicationConfiguration.User" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtGetApplicationConfiguration.Result",  "ResGetApplicationConfiguration.Result" },
            { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",  "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// Four request members are named: ApplicationRegistration, DeviceInformation, Session and
        /// User. There is no Langcode row in this request table.
        /// </summary>
        public ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // A new target per call, so repeated conversions never share output.
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            CopyValue copyValue = new CopyValue();
            // False, with the first column naming the input type
            // DevReqExtGetApplicationConfiguration.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// The reply names Result and ImageTransferProtocolSetting. Anything else set on the input
        /// is not named to CopyTo.
        /// </summary>
        public DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            CopyValue copyValue = new CopyValue();
            // True, with the first column naming the output type. For example,
            // "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting" is paired with
            // the same member on ResGetApplicationConfiguration.
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            // Returns the object CopyTo received; CopyTo's own result is ignored.
            return output;
        }
        #endregion
    }
}
