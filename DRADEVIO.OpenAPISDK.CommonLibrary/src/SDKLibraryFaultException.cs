namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Thrown when the device answers with a fault. It carries the fault code, the fault string and
    /// a FaultDetail.
    /// </summary>
    public class SDKLibraryFaultException : SDKLibraryException
    {
        string m_FaultCode;
        string m_FaultString;
        FaultDetail m_Detail;
        /// <summary>
        /// Initializes a new instance of the SDKLibraryFaultException class.
        /// </summary>
        public SDKLibraryFaultException()
            : base("Response from MFP is fault.")
        {
        }

        /// <summary>
        ///    Initializes a new instance of the <see cref="SDKLibraryFaultException" />
        /// </summary>
        /// <param name="faultCode">
        ///    Set Fault code.(<see cref="FaultCode" />)
        /// </param>
        /// <param name="faultString">
        ///    Set Fault string.(<see cref="FaultString" />)
        /// </param>
        /// <param name="detail">
        ///    Set Additional information.(<see cref="Detail" />)<see cref="FaultDetail" />
        /// </param>
        public SDKLibraryFaultException(string faultCode, string faultString,
                                        FaultDetail detail)
            : base(string.Format("{0} returns fault. {1}. See Detail property for details of fault. ",
            faultCode.ToString(), faultString))
        {
            // The base message has already been formatted from faultCode. A null faultCode throws
            // in faultCode.ToString() before this point.
            m_FaultCode = faultCode;
            m_FaultString = faultString;
            m_Detail = detail;
        }

        public string FaultCode
        {
            get
            {
                return m_FaultCode;
            }
        }

        public string FaultString
        {
            get
            {
                return m_FaultString;
            }
        }

        public FaultDetail Detail
        {
            get
            {
                return m_Detail;
            }
        }
    }
}
