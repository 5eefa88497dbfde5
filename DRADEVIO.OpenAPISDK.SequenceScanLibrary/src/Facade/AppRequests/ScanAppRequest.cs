/*
 * Abstract base for scan-application requests that other code reads through the IAppRequest
 * members. The constructor builds a new OpenAPIClientProtocol, tags it with the ScanTypeD
 * application type and clears the NACK flag. The properties only read the protected fields.
 * Nothing here assigns the NACK content or the message name, so they stay null until a derived
 * class sets them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// ScanApp(アプリケーションシーケンススキャン)機能用の、
    /// アプリケーションリクエストを実装する抽象クラスです。
    /// </summary>
    public abstract class ScanAppRequest : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.IAppRequest
    {
        /// <summary>
        /// Protocolのnack内容を格納するメンバー変数
        /// </summary>
        protected NackError m_NackError;

        /// <summary>
        /// SEPが処理を行うメッセージのメッセージ名を格納するメンバー変数
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// 送受信を行うプロトコルを格納するメンバー変数
        /// </summary>
        protected OpenAPIClientProtocol m_ClientProtocol;

        /// <summary>
        /// NACKを受信したかどうかを判断するためのメンバー変数
        /// </summary>
        protected bool m_HasNackError;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScanAppRequest()
        {
            // Each request gets its own protocol instance. It must exist before the next line sets
            // its application type.
            m_ClientProtocol = new OpenAPIClientProtocol();
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanTypeD;
            // Starts false so a new request reports no NACK until one is recorded.
            m_HasNackError = false;
        }

        /// <summary>
        /// Protocolがnackを受け取った時の、Nackの内容を表すプロパティです。
        /// </summary>
        public NackError NackError
        {
            get
            {
                return m_NackError;
            }
        }

        /// <summary>
        /// SEPが処理を行うメッセージのメッセージ名を返します
        /// </summary>
        public string OpenAPIMessageName
        {
            get
            {
                return m_MessageName;
            }
        }

        /// <summary>
        /// 送受信を行うプロトコルのインスタンスを返します
        /// </summary>
        public OpenAPIClientProtocol ClientProtocol
        {
            get
            {
                return m_ClientProtocol;
            }
        }

        /// <summary>
        /// NACKを受信したかどうかを返します
        /// </summary>
        public bool HasNackError
        {
            get
            {
                return m_HasNackError;
            }
        }
    }
}
