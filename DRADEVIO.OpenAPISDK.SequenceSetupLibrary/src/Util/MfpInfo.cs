/*
 * Carries the connection settings for one MFP: OpenAPI credentials, IP address, SSL choice, port,
 * device login credentials, timeout and node. Each property stores its value as given, with no
 * parsing or cross-checks, so keeping OpenAPIPort consistent with UseSsl is left to the caller.
 * Only two fields have initial values: DeviceLoginUser starts as "Admin" and OpenAPITimeout starts
 * at OPENAPI_TIMEOUT. The other strings stay null and the port stays 0 until they are set.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// MfpInfo is used to setting infomations to make a connection to MFP.
    /// </summary>
    public class MfpInfo
    {
        
        public MfpInfo()
        {
            
        }

        //OpenAPIのタイムアウト値をmilliseconds単位(3sec)で記述
        private const int OPENAPI_TIMEOUT = 3000;


        //OpenAPIユーザネーム
        private string m_OpenAPIUser;

        //OpenAPIユーザパスワード
        private string m_OpenAPIPassword;

        //IPアドレス（対象MFPのIPを正確に指定してください。）
        private string m_IpAddress;

        //SSL通信を使用するかどうか
        private bool m_UseSsl;

        //OpenAPIで使用するポート番号（8080または(SSL通信時)8443）
        private int m_OpenAPIPort;

        //管理者パスワード
        private string m_DeviceLoginPassword;

        //Nodeフィールド
        private string m_Node;

        //OpenAPIユーザ名。
        public string OpenAPIUser
        {
            set
            {
                m_OpenAPIUser = value;
            }
            get
            {
                return m_OpenAPIUser;
            }
        }

        //OpenAPIユーザパスワード。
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

        //IPアドレス（対象MFPのIPを正確に指定してください。）
        public string IpAddress
        {
            // Stored exactly as given; no format check happens here.
            set
            {
                m_IpAddress = value;
            }
            get
            {
                return m_IpAddress;
            }
        }

        //SSL通信を使用するかどうか
        public bool UseSsl
        {
            set
            {
                m_UseSsl = value;
            }
            get
            {
                return m_UseSsl;
            }
        }

        //OpenAPIで使用するポート番号（8080または(SSL通信時)8443）
        public int OpenAPIPort
        {
            // There is no initial value, so an unset port reads as 0, and callers set it
            // explicitly, for example 8443 together with UseSsl true.
            set
            {
                m_OpenAPIPort = value;
            }
            get
            {
                return m_OpenAPIPort;
            }
        }


        /// <summary>
        /// Used as the device login user unless a caller replaces it through DeviceLoginUser.
        /// </summary>
        private string m_DeviceLoginUser = "Admin";

        //ログインユーザ名
        public string DeviceLoginUser
        {
            set
            {
                m_DeviceLoginUser = value;
            }
            get
            {
                return m_DeviceLoginUser;
            }
        }

        //管理者パスワード
        public string DeviceLoginPassword
        {
            set
            {
                m_DeviceLoginPassword = value;
            }
            get
            {
                return m_DeviceLoginPassword;
            }
        }


        /// <summary>
        /// Starts from OPENAPI_TIMEOUT, so an unset timeout is 3000 milliseconds; assigning 10000
        /// instead gives 10 seconds.
        /// </summary>
        private int m_OpenAPITimeout = OPENAPI_TIMEOUT;

        /// <summary>
        /// <para>Japanese: 「OpenAPIタイムアウト値」OpenAPIのタイムアウト値。</para>
        /// <para>English: Timeout (milliseconds) of OpenAPI</para>
        /// </summary>
        public int OpenAPITimeout
        {
            set
            {
                m_OpenAPITimeout = value;
            }
            get
            {
                return m_OpenAPITimeout;
            }
        }

        //Node
        public string MFPNode
        {
            // Backed by m_Node; the property name differs from the field but both hold the same
            // value.
            set
            {
                m_Node = value;
            }
            get
            {
                return m_Node;
            }
        }
    }
}
