/*
 * Carries the outcome of an authentication attempt: an application error code and, separately, the
 * associated user information.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

#pragma warning disable CS1591

    public class AuthResult
    {
        /// <summary>
        /// Starts as IllegalAuth. A result whose code is never assigned therefore reports
        /// IllegalAuth rather than any success code.
        /// </summary>
        private EnumApplicationErrorCode m_Result = EnumApplicationErrorCode.IllegalAuth;
        private UserInfo m_AuthInfo;

        public EnumApplicationErrorCode Result
        {
            set
            {
                m_Result = value;
            }
            get
            {
                return m_Result;
            }
        }

        public UserInfo AuthInfo
        {
            set
            {
                m_AuthInfo = value;
            }
            get
            {
                return m_AuthInfo;
            }
        }
    }

#pragma warning restore CS1591
}
