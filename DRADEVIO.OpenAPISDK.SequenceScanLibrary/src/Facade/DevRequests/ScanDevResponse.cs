using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A parent class for DevResponse object for SCAP sequences.
    /// </summary>
    public abstract class ScanDevResponse : IDevResponse
    {
        /// <summary>
        /// 128 is the fallback error code, sent whenever the stored code is not a defined
        /// ErrorCodeType.
        /// </summary>
        private const int ErrorCodeUnknown = 128;

        private bool m_Result;
        private ErrorCodeType m_ErrorCode;
        private string m_ErrorMessage;
        /// <summary>
        /// Some members defined in IDevResponse interface.
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
		public ScanDevResponse()
		{
            // Responses start as failures with the unknown code, so an application that never sets
            // Result reports an error.
            m_Result = false;
            m_ErrorCode = (ErrorCodeType)ErrorCodeUnknown;
            m_ErrorMessage = string.Empty;
            m_MessageName = string.Empty;
		}

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public SequenceScanLibrary.IF.Common.ResultNS.Result ToResult()
        {
            SequenceScanLibrary.IF.Common.ResultNS.Result result = new SequenceScanLibrary.IF.Common.ResultNS.Result();

            result.ResultInfo = OAPConvert.ONOFF(Result);
            if (Result == false)
            {
                result.ErrorInfo = new SequenceScanLibrary.IF.Common.ResultNS.ErrorInfo();
                // Undefined casts such as (ErrorCodeType)999 are replaced by 128 so that only
                // known codes go onto the wire.
                if (Enum.IsDefined(typeof(ErrorCodeType), (int)ErrorCode))
                {
                    result.ErrorInfo.Code = ((int)ErrorCode).ToString();
                }
                else
                {
                    result.ErrorInfo.Code = ErrorCodeUnknown.ToString();
                }
                result.ErrorInfo.Description = ErrorMessage;
            }
            return result;
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public virtual void Parse(SequenceScanLibrary.IF.Common.ResultNS.Result source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ResultInfo != null)
            {
                Result = OAPConvert.ONOFF(source.ResultInfo);
            }
            // This reads the field, so a missing ResultInfo leaves the earlier outcome in effect.
            if (m_Result == false)
            {
                if (source.ErrorInfo != null)
                {
                    if (source.ErrorInfo.Code != null)
                    {
                        // The code is reset to unknown first, so a non-numeric or undefined code
                        // such as "abc" ends up as 128 instead of keeping its old value.
                        ErrorCode = (ErrorCodeType)ErrorCodeUnknown;

                        int tmp;
                        if (int.TryParse(source.ErrorInfo.Code, out tmp))
                        {
                            if (Enum.IsDefined(typeof(ErrorCodeType), tmp) == true)
                            {
                                ErrorCode = (ErrorCodeType)tmp;
                            }
                        }
                    }
                        // The description is copied even when it is null, which replaces the
                        // empty-string default.
                        ErrorMessage = source.ErrorInfo.Description;
                    

                }
            }

        }

        /// <summary>
        /// This builds a fixed failure result for application exceptions; the error code is passed
        /// through without checking.
        /// </summary>
        internal static Result GetNackResultByApplicationError(string description, string errorCode)
        {
            Result source = new Result();

            // "2" is used here as the failure value of ResultInfo.
            source.ResultInfo = "2";

            source.ErrorInfo = new SequenceScanLibrary.IF.Common.ResultNS.ErrorInfo();
            source.ErrorInfo.Code = errorCode;
            // In this text each doubled backslash in the C# literal becomes one backslash, which
            // the text uses as a line break, so the detail appears after a blank line.
            source.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\" +
		        "[Detail]\\" + description;

            return source;
        }

        /// <summary>
        /// Obtains or sets a boolean value of execution result.
        /// </summary>
        public bool Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// Obtains or sets an error code of this response object.
        /// </summary>
        public ErrorCodeType ErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
            set
            {
                m_ErrorCode = value;
            }
        }
        /// <summary>
        /// Obtains or sets an error message of this response object.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return m_ErrorMessage;
            }
            set
            {
                m_ErrorMessage = value;
            }
        }

        /// <summary>
        /// Obtains the OpenAPI message name of this response (e.g. ExtNCreateTransaction).
        /// </summary>
        public string OpenAPIMessageName
        {
            get
            {
                return m_MessageName;
            }
        }
    }
}
