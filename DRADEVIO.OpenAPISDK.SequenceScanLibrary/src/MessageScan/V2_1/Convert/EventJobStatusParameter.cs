/*
 * Converts a DevRptExtJobStatus report into an RptJobStatus by passing a 5-row path table to
 * CopyValue.CopyTo. There is no opposite direction and no reply message, so the class has a single
 * table and a single method.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API-Resource extension/Server)
    /// </summary>
    class EventJobStatusParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API request message
        /// </summary>
        private string[,] m_ParameterTable =
        {
            { "DevRptExtJobStatus.Session",             "RptJobStatus.Session" },
            { "DevRptExtJobStatus.ApplicationRegistration",             "RptJobStatus.ApplicationRegistration" },
            { "DevRptExtJobStatus.DeviceInformation",   "RptJobStatus.DeviceInformation" },
            { "DevRptExtJobStatus.User",                "RptJobStatus.User" },
            { "DevRptExtJobStatus.JobInformation",      "RptJobStatus.JobInformation" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public EventJobStatusParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// The five members named are Session, ApplicationRegistration, DeviceInformation, User and
        /// JobInformation. Members not listed are not named to CopyTo.
        /// </summary>
        public RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // New target on every call, so reports never share an output instance.
            RptJobStatus output = new RptJobStatus();
            CopyValue copyValue = new CopyValue();
            // False, with the first column naming the input type DevRptExtJobStatus. The returned
            // object is the same one passed here.
            copyValue.CopyTo(false, m_ParameterTable, input, output);

            return output;
        }
        #endregion
    }
}
