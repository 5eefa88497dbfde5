/*
 * Converts the authentication exchange in both directions between the message library and the SDK
 * interface types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate, and
 * ToResMessage turns the SDK's ResAuthenticate answer into a DevResExtAuthenticate. Both build a
 * table of property-path pairs and pass it to CopyValue.CopyTo with a newly created target. In
 * both tables the first column names the message-library type, so in ToResMessage that column
 * names the target, not the source.
 */
using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    /// <summary>
    /// No fields; both conversions are static.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Every one of the 11 members in the block comment has a row, including the Added ones
        /// such as CustomAuthValue, FileName and AuthenticationType; none here is skipped.
        /// </summary>
        static public ReqSdkIF ToReqSdkIF(P02.DevReqExtAuthenticate input)
        {
            /*
             * Skipped(Continued) : DevReqExtAuthenticate(From the positive end side, sequential)
             * Modified             Session
             * Modified             ApplicationRegistration
             * Modified             DeviceInformation
             * Modified             User
             * Added              | CustomAuthValue
             * Modified             AuthenticationDevice
             * Added              | FileName
             * Added              | theSignedForm
             * Added              | ExtUserAttributeInfo
             * Modified             LoginInfo
             * Added              | AuthenticationType
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevReqExtAuthenticate.Session",
                "ReqAuthenticate.Session" },

                { "DevReqExtAuthenticate.ApplicationRegistration",
                "ReqAuthenticate.ApplicationRegistration" },

                { "DevReqExtAuthenticate.DeviceInformation",
                "ReqAuthenticate.DeviceInformation" },

                { "DevReqExtAuthenticate.User",
                "ReqAuthenticate.User" },

                { "DevReqExtAuthenticate.CustomAuthValue",
                "ReqAuthenticate.CustomAuthValue" },

                { "DevReqExtAuthenticate.AuthenticationDevice",
                "ReqAuthenticate.AuthenticationDevice" },

                { "DevReqExtAuthenticate.FileName",
                "ReqAuthenticate.FileName" },

                { "DevReqExtAuthenticate.theSignedForm",
                "ReqAuthenticate.theSignedForm" },

                { "DevReqExtAuthenticate.ExtUserAttributeInfo",
                "ReqAuthenticate.ExtUserAttributeInfo" },

                { "DevReqExtAuthenticate.LoginInfo",
                "ReqAuthenticate.LoginInfo" },

                { "DevReqExtAuthenticate.AuthenticationType",
                "ReqAuthenticate.AuthenticationType" },
            };

            ReqSdkIF reqSdkIF = new ReqSdkIF();
            CopyValue copyValue = new CopyValue();
            // Passed false, matching the case where the first-column type, DevReqExtAuthenticate,
            // is the source object.
            copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
            return reqSdkIF;
        }

        /// <summary>
        /// The four rows cover every member the block comment lists: Result, User, RequestInfo and
        /// GUID.
        /// </summary>
        static public ResMessage ToResMessage(ResSdkIF input)
        {
            /*
             * Skipped(Continued) : DevResExtAuthenticate(From the positive end side, sequential)
             * Modified             GUID
             * Modified             Result
             * Modified             RequestInfo
             * Modified             User
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevResExtAuthenticate.Result",
                "ResAuthenticate.Result" },

                { "DevResExtAuthenticate.User",
                "ResAuthenticate.User" },

                { "DevResExtAuthenticate.RequestInfo",
                "ResAuthenticate.RequestInfo" },

                { "DevResExtAuthenticate.GUID",
                "ResAuthenticate.GUID" },
            };

            ResMessage resMessage = new ResMessage();
            CopyValue copyValue = new CopyValue();
            // True here, where the first column names the target DevResExtAuthenticate and input
            // supplies values under the ResAuthenticate paths.
            copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
            // Returns the message created in this call.
            return resMessage;
        }
    }
}
