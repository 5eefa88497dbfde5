/*
 * Holds one request message leaf: its member path, its text value and an error code, all of which
 * can be replaced after construction.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// One leaf of a request message: its element path, its text value and the error found for it.
    /// </summary>
    internal class MsgParameter
    {
        private string strMember;

        private string strValue;

        private ErrorCodeList errorCode;

        /// <summary>
        /// A parameter built from a value carries ErrorCodeList.DataVersionError as its code until
        /// ErrorCode is set.
        /// </summary>
        public MsgParameter(string strMember, string strValue)
        {
            this.strMember = strMember;
            this.strValue = strValue;
            this.errorCode = ErrorCodeList.DataVersionError;
        }

        /// <summary>
        /// For a parameter that only records an error, the value stays null.
        /// </summary>
        public MsgParameter(string strMember, ErrorCodeList errorCode)
        {
            this.strMember = strMember;
            this.strValue = null;
            this.errorCode = errorCode;
        }

        public string StrMember
        {
            get { return this.strMember; }

            set { this.strMember = value; }
        }

        public string StrValue
        {
            get { return this.strValue; }

            set { this.strValue = value; }
        }

        public ErrorCodeList ErrorCode
        {
            get { return this.errorCode; }

            set { this.errorCode = value; }
        }
    }
}
