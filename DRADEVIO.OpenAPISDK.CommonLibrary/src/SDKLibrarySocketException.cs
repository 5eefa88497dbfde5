using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when a socket error occurs.
    /// </summary>
    public class SDKLibrarySocketException : SDKLibraryException
    {
        /// <summary>
        /// Held separately from the base HResult and never serialized, so it reads 0 after
        /// deserialization.
        /// </summary>
        private int m_ErrorCode;

        public SDKLibrarySocketException()
        {
            // Captures the last Win32 error of the calling thread, so this constructor must run
            // right after the failing call.
            this.m_ErrorCode = Marshal.GetLastWin32Error();
        }

        /// <summary>
        /// The message falls back to the base default and does not describe the code.
        /// </summary>
        public SDKLibrarySocketException(int errorCode)
        {
            this.m_ErrorCode = errorCode;
        }

        protected SDKLibrarySocketException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Gets the error code associated with this exception.
        /// </summary>
        public int ErrorCode
        {
            get { return this.m_ErrorCode; }
        }
    }
}
