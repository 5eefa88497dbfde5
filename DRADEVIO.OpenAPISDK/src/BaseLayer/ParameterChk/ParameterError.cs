using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// Parameter error.
    /// </summary>
    public class ParameterError
    {
        private ErrorCodeList m_ErrorCode;

        private string m_ElementName;

        /// <summary>
        /// Holds detail entries as an untyped ArrayList; the constructor stores the caller's list
        /// reference as given.
        /// </summary>
        private ArrayList m_ParameterErrorLst;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ParameterError()
        {
            // A default-constructed record reports DataVersionError with no element name and no
            // detail list, so readers must check ElementName and ParameterErrorLst for null.
            this.m_ErrorCode = ErrorCodeList.DataVersionError;
            this.m_ElementName = null;
            this.m_ParameterErrorLst = null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="errorCode">Error code.</param>
        /// <param name="elementName">Error part.</param>
        /// <param name="parameterErrorLst">Error detail no.</param>
        public ParameterError(ErrorCodeList errorCode, string elementName, ArrayList parameterErrorLst)
        {
            this.m_ErrorCode = errorCode;
            this.m_ElementName = elementName;
            this.m_ParameterErrorLst = parameterErrorLst;
        }

        /// <summary>
        /// Error code.
        /// </summary>
        public ErrorCodeList ErrorCode
        {
            get { return m_ErrorCode; }
            set { this.m_ErrorCode = value; }
        }

        /// <summary>
        /// Error part.
        /// </summary>
        public string ElementName
        {
            get { return this.m_ElementName; }
            set { this.m_ElementName = value; }
        }

        /// <summary>
        /// Error detail no.
        /// </summary>
        public ArrayList ParameterErrorLst
        {
            get { return this.m_ParameterErrorLst; }
            set { this.m_ParameterErrorLst = value; }
        }
    }
}
