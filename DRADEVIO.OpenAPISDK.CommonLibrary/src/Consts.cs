/*
 * Groups the SDK's shared string constants into holder classes: connection and status result
 * codes, application error codes, and message texts for application errors. Each class has only a
 * private constructor, so it cannot be instantiated and serves only as a namespace for its const
 * members.
 */
using System.Linq;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class ConnectionResult
    {
        /// <summary>
        /// ConnectionResult and StatusType both use "1" for ACK and "2" for NACK.
        /// </summary>
        public const string ACK = "1";

        public const string NACK = "2";

        private ConnectionResult()
        { }
    }

    public class ApplicationErrorCode
    {
        public const string ERRORINFO_CODE = "1";

        public const string INTERNAL_EXCEPTION = "129";
        public const string EVENT_HANDLER_NOT_REGISTERED = "130";
        public const string SESSION_NOT_ESTABLISHED = "131";

        private ApplicationErrorCode()
        { }
    }


    public class StatusType
    {
        public const string ACK = "1";
        public const string NACK = "2";
        private StatusType()
        {
        }
    }

    public class ApplicationErrorMessage
    {
        public const string RESPONSE_PROCESS_NOT_REGISTERED = "The event handler is not registered\\: ";

        public const string NO_RESPONSE_DATA = "There was no response data from the application\\: ";

        public const string RESPONSE_EXCEPTION = "Internal exception.\\:";

        public const string NO_SESSIONID_FROM_APP = "There was no Session ID from the application\\: ";

        public const string SESSION_NOT_ESTABLISHED = "A session is not established to the application\\: ";

        /// <summary>
        /// The first part is a verbatim literal, so its backslashes stay exactly as written; the
        /// appended second part is a regular literal, where each "\\" yields one backslash.
        /// </summary>
        public const string APPLICATION_ERROR_DESCRIPTION = @"Application Error\\Please try again later,\" +
                "or contact a system administrator.\\\\[Detail]\\";

        private ApplicationErrorMessage()
        { }
    }

}
