/*
 * Carries the caller's OpenAPI settings that SetupMFPInfo reads. The log fields go into the common
 * library setting, while port, SSL, timeout, proxy, credentials, device lock and the setup
 * function version go into the device communication setting. Each property simply stores and
 * returns its field with no validation. Strings start as "", so the Trim calls in SetupMFPInfo
 * succeed unless a caller sets one to null; in that case InitCommonLibrarySetting throws and
 * InitDeviceCommunicationSetting returns false.
 */
namespace DRADEVIO.ApSetup.DataModels
{
    public class SetupOpenAPISetting
    {
        private int m_OpenAPILogMaxSize;
        private string m_OpenAPILogFilePath;
        /// <summary>
        /// Not assigned in the constructor, so it keeps the int default 0, the same start value as
        /// the other numbers.
        /// </summary>
        private int m_OpenAPILogOutputType;
        private int m_Port;
        private bool m_IsSsl;
        private int m_Timeout;
        private bool m_IsProxySetting;
        private string m_ProxyAddress;
        private string m_OpenAPIPassword;
        private string m_OpenAPIUserName;
        private string m_ImplementVersion_Coer;
        private string m_ImplementVersion_DeviceCustomize;
        private int m_ProtocolVersion_Major;
        private int m_ProtocolVersion_Minor;
        /// <summary>
        /// Stored as an int and sent as its decimal string by InitDeviceCommunicationSetting.
        /// </summary>
        private int m_DeviceLock;
        private string m_UserName;
        private string m_UserPassword;
        /// <summary>
        /// This value and the next replace the device-derived function version only when the chosen
        /// application type is "6".
        /// </summary>
        private int m_SETUP_FunctionVer_Major;
        private int m_SETUP_FunctionVer_Minor;

        public SetupOpenAPISetting()
        {
            m_OpenAPILogMaxSize = 0;
            m_OpenAPILogFilePath = "";
            m_Port = 0;
            m_IsSsl = false;
            m_Timeout = 0;
            m_IsProxySetting = false;
            m_ProxyAddress = "";
            m_OpenAPIPassword = "";
            m_OpenAPIUserName = "";
            m_ImplementVersion_Coer = "";
            m_ImplementVersion_DeviceCustomize = "";
            m_ProtocolVersion_Major = 0;
            m_ProtocolVersion_Minor = 0;
            m_DeviceLock = 0;
            m_UserName = "";
            m_UserPassword = "";
            m_SETUP_FunctionVer_Major = 0;
            m_SETUP_FunctionVer_Minor = 0;
        }

        public int OpenAPILogMaxSize
        {
            set
            {
                m_OpenAPILogMaxSize = value;
            }
            get
            {
                return m_OpenAPILogMaxSize;
            }
        }

        /// <summary>
        /// Trimmed before use, so leading or trailing spaces in the path are dropped.
        /// </summary>
        public string OpenAPILogFilePath
        {
            set
            {
                m_OpenAPILogFilePath = value;
            }
            get
            {
                return m_OpenAPILogFilePath;
            }
        }

        public int OpenAPILogOutputType
        {
            set
            {
                m_OpenAPILogOutputType = value;
            }
            get
            {
                return m_OpenAPILogOutputType;
            }
        }       

        /// <summary>
        /// Copied to the send setting as given; nothing here checks the range, so 0 stays 0.
        /// </summary>
        public int Port
        {
            set
            {
                m_Port = value;
            }
            get
            {
                return m_Port;
            }
        }

        public bool IsSsl
        {
            set
            {
                m_IsSsl = value;
            }
            get
            {
                return m_IsSsl;
            }
        }

        public int Timeout
        {
            set
            {
                m_Timeout = value;
            }
            get
            {
                return m_Timeout;
            }
        }

        /// <summary>
        /// Sent as the proxy Enable flag together with ProxyAddress, which is trimmed even when the
        /// flag is false.
        /// </summary>
        public bool IsProxySetting
        {
            set
            {
                m_IsProxySetting = value;
            }
            get
            {
                return m_IsProxySetting;
            }
        }

        public string ProxyAddress
        {
            set
            {
                m_ProxyAddress = value;
            }
            get
            {
                return m_ProxyAddress;
            }
        }

        /// <summary>
        /// Trimmed before it is sent, so a password with leading or trailing spaces goes out
        /// without them.
        /// </summary>
        public string OpenAPIPassword
        {
            set
            {
                m_OpenAPIPassword = value;
            }
            get
            {
                return m_OpenAPIPassword;
            }
        }

        public string OpenAPIUserName
        {
            set
            {
                m_OpenAPIUserName = value;
            }
            get
            {
                return m_OpenAPIUserName;
            }
        }
              

        public string ImplementVersion_Coer
        {
            set
            {
                m_ImplementVersion_Coer = value;
            }
            get
            {
                return m_ImplementVersion_Coer;
            }
        }
       
       

        public string ImplementVersion_DeviceCustomize
        {
            set
            {
                m_ImplementVersion_DeviceCustomize = value;
            }
            get
            {
                return m_ImplementVersion_DeviceCustomize;
            }
        }

        public int ProtocolVersion_Major
        {
            set
            {
                m_ProtocolVersion_Major = value;
            }
            get
            {
                return m_ProtocolVersion_Major;
            }
        }

        public int ProtocolVersion_Minor
        {
            set
            {
                m_ProtocolVersion_Minor = value;
            }
            get
            {
                return m_ProtocolVersion_Minor;
            }
        }

        public int DeviceLock
        {
            set
            {
                m_DeviceLock = value;
            }
            get
            {
                return m_DeviceLock;
            }
        }

        /// <summary>
        /// Sent as the operator user name in the login setting after trimming.
        /// </summary>
        public string UserName
        {
            set
            {
                m_UserName = value;
            }
            get
            {
                return m_UserName;
            }
        }

        /// <summary>
        /// Trimmed like the OpenAPI password and sent as the operator's password in the login
        /// setting.
        /// </summary>
        public string UserPassword
        {
            set
            {
                m_UserPassword = value;
            }
            get
            {
                return m_UserPassword;
            }
        }

        public int SETUP_FunctionVer_Major
        {
            set
            {
                m_SETUP_FunctionVer_Major = value;
            }
            get
            {
                return m_SETUP_FunctionVer_Major;
            }
        }

        /// <summary>
        /// Converted with ToString, so a minor of 0 is sent as "0".
        /// </summary>
        public int SETUP_FunctionVer_Minor
        {
            set
            {
                m_SETUP_FunctionVer_Minor = value;
            }
            get
            {
                return m_SETUP_FunctionVer_Minor;
            }
        }
    }
}
