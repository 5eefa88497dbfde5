/*
 * Bundles an application's registration record with its authentication type and application type.
 * Three string properties read and write straight through to fields of the held registration
 * object instead of keeping copies of their own.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;

    public class ApplicationInfo
    {
        private ApplicationRegistration m_RegistrationInfo;
        private EnumAuthenticationType m_AuthType;
        private EnumApplicationType m_ApType;

        public ApplicationRegistration RegistrationInfo
        {
            set
            {
                m_RegistrationInfo = value;
            }
            get
            {
                return m_RegistrationInfo;
            }
        }

        /// <summary>
        /// Forwards to No on the stored RegistrationInfo and holds no value of its own, so MfpApNo
        /// and RegistrationInfo.No always agree. RegistrationInfo must hold an instance before
        /// either accessor is used.
        /// </summary>
        public string MfpApNo
        {
            set
            {
                m_RegistrationInfo.No = value;
            }
            get
            {
                return m_RegistrationInfo.No;
            }
        }
        /// <summary>
        /// Same pass-through as MfpApNo, but for the registration's Name.
        /// </summary>
        public string MfpApName
        {
            set
            {
                m_RegistrationInfo.Name = value;
            }
            get
            {
                return m_RegistrationInfo.Name;
            }
            
        }
        /// <summary>
        /// Same pass-through as MfpApNo, but for the registration's Node.
        /// </summary>
        public string MfpApNode
        {
            set
            {
                m_RegistrationInfo.Node = value;
            }
            get
            {
                return m_RegistrationInfo.Node;
            }
            
        }
        public EnumAuthenticationType AuthType
        {
            get
            {
                return m_AuthType;
            }
            set
            {
                m_AuthType = value;
            }
        }
        public EnumApplicationType ApType
        {
            get
            {
                return m_ApType;
            }
            set
            {
                m_ApType = value;
            }

        }
    }
}
