/*
 * Carries an HTTP or HTTPS failure as an invalid-operation exception together with its
 * WebExceptionStatus and, when one was given, the WebResponse. The exception helper builds it with
 * the four-argument constructor, copying the status and response from a WebException.
 */
using System;
using System.Net;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when an error occurs while accessing the http and https.
    /// </summary>
    public class SDKLibraryWebException : SDKLibraryInvalidOperationException
    {
        /// <summary>
        /// Null unless supplied through the four-argument constructor.
        /// </summary>
        private WebResponse m_Response;
        /// <summary>
        /// Every constructor that receives no status sets UnknownError.
        /// </summary>
        private WebExceptionStatus m_Status;

        public SDKLibraryWebException()
        {
            m_Status = WebExceptionStatus.UnknownError;
        }

        public SDKLibraryWebException(string message)
            : base(message)
        {
            m_Status = WebExceptionStatus.UnknownError;
        }

        public SDKLibraryWebException(string message, Exception innerException)
            : base(message, innerException)
        {
            m_Status = WebExceptionStatus.UnknownError;
        }

        public SDKLibraryWebException(string message, WebExceptionStatus status)
            : base(message)
        {
            // The passed status replaces the UnknownError default set on the line before.
            m_Status = WebExceptionStatus.UnknownError;
            m_Status = status;
        }

        public SDKLibraryWebException(string message, Exception innerException,
                                    WebExceptionStatus status, WebResponse response)
            : base(message, innerException)
        {
            m_Status = WebExceptionStatus.UnknownError;
            m_Status = status;
            m_Response = response;
        }

        /// <summary>
        /// Deserialization restores neither status nor response: Status reads UnknownError and
        /// Response is null afterwards.
        /// </summary>
        protected SDKLibraryWebException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_Status = WebExceptionStatus.UnknownError;
        }

        /// <summary>
        /// May be null; read it only after checking, since only the four-argument constructor sets
        /// it.
        /// </summary>
        public WebResponse Response
        {
            get
            {
                return m_Response;
            }
        }

        public WebExceptionStatus Status
        {
            get
            {
                return m_Status;
            }
        }
    }
}
