namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Holds the request that was rejected together with the fault text and detail returned for it.
    /// All three values are fixed at construction.
    /// </summary>
    public class FaultDetail
    {
        string m_FaultRequest;
        string m_ErrorDetails;
        string m_ErrorDescription;

        /// <summary>
        ///    Initializes a new instance of the <see cref="FaultDetail" />
        /// </summary>
        ///  <param name="requestMessage">
        ///     Original request message.(<see cref="FaultRequest" />)
        /// </param>
        /// <param name="errorDetails">
        ///     faultstring of NACK.(<see cref="ErrorDetails" />)
        /// </param>
        /// <param name="errorDescription">
        ///    faultdetail or statusinfo of NACK.(<see cref="ErrorDescription" />)
        /// </param>
        public FaultDetail(string requestMessage, string errorDetails, string errorDescription)
        {
            // The values are stored as given, and null is kept as null.
            m_FaultRequest = requestMessage;
            m_ErrorDetails = errorDetails;
            m_ErrorDescription = errorDescription;
        }

        /// <summary>
        ///    Get request message
        /// </summary>
        public string FaultRequest
        {
            get
            {
                return m_FaultRequest;
            }
        }

        /// <summary>
        ///    Get ErrorDetails of NACK
        /// </summary>
        public string ErrorDetails
        {
            get
            {
                return m_ErrorDetails;
            }
        }

        /// <summary>
        ///    Get ErrorDescription of NACK
        /// </summary>
        public string ErrorDescription
        {
            get
            {
                return m_ErrorDescription;
            }
        }
    }
}
