/*
 * Converts authentication traffic in both directions. An incoming DevReqExtAuthenticate becomes a
 * ReqAuthenticate, and a ResAuthenticate becomes an outgoing DevResExtAuthenticate. Each direction
 * has its own path table, 10 rows for the request and 5 for the reply, and each method hands its
 * table to CopyValue.CopyTo. The methods share nothing but those two tables, so neither depends on
 * the other having run, and each call builds a fresh output object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventAuthenticateParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ReqParameterTable =
        {
            { "DevReqExtAuthenticate.Session",               "ReqAuthenticate.Session" },
            { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
            { "DevReqExtAuthenticate.DeviceInformation",     "ReqAuthenticate.DeviceInformation" },
            { "DevReqExtAuthenticate.User",                  "ReqAuthenticate.User" },
            { "DevReqExtAuthenticate.Langcode",              "ReqAuthenticate.Langcode" },
            { "DevReqExtAuthenticate.CustomAuthValue",       "ReqAuthenticate.CustomAuthValue" },
            { "DevReqExtAuthenticate.CustomValue",           "ReqAuthenticate.CustomValue" },
            { "DevReqExtAuthenticate.AuthenticationDevice",  "ReqAuthenticate.AuthenticationDevice" },
            { "DevReqExtAuthenticate.FileName",              "ReqAuthenticate.FileName" },
            { "DevReqExtAuthenticate.theSignedForm",         "ReqAuthenticate.theSignedForm" }
        };

        /// <summary>
        /// String table for "to request message for MFP/API" structure conversion
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "DevResExtAuthenticate.Result",                "ResAuthenticate.Result" },
            { "DevResExtAuthenticate.User",                  "ResAuthenticate.User" },
            { "DevResExtAuthenticate.Track",                 "ResAuthenticate.Track" },
            { "DevResExtAuthenticate.Message",               "ResAuthenticate.Message" },
            { "DevResExtAuthenticate.UserInformation",       "ResAuthenticate.UserInformation" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventAuthenticateParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// The ten request rows cover session, registration, device, user, language, the custom
        /// values, authentication device, file name and theSignedForm. Any other member of the
        /// request is not named to CopyTo.
        /// </summary>
        public ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Fresh output per call; the caller owns the returned object.
            ReqAuthenticate output = new ReqAuthenticate();
            CopyValue copyValue = new CopyValue();
            // Passes false, matching a table whose first column names the input type
            // DevReqExtAuthenticate and whose second names ReqAuthenticate.
            copyValue.CopyTo(false, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Reply direction, five rows: Result, User, Track, Message and UserInformation.
        /// </summary>
        public DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            CopyValue copyValue = new CopyValue();
            // Passes true, unlike the request path. Here the first column names the output type,
            // for example "DevResExtAuthenticate.Track", and the second names the input,
            // "ResAuthenticate.Track".
            copyValue.CopyTo(true, m_ResParameterTable, input, output);

            // Returns the instance passed to CopyTo, not any value CopyTo produced.
            return output;
        }
        #endregion
    }

}
