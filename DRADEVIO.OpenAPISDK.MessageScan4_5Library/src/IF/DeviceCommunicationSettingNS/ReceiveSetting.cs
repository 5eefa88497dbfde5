/*
 * Holds receive-side listener settings: port, SSL switch, certificate and SSL DLL paths,
 * client-certificate requirement, two timeouts and the SSL protocol type. Clone copies every field
 * into a new instance. All of them are ints, bools, strings or an enum, so the copy shares nothing
 * mutable. Equals checks the fields in declaration order and returns false at the first difference
 * it finds.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    public class ReceiveSetting
    {
	    private int m_Port;
	    private bool m_Ssl;
	    private string m_CertificateFilePath;
        private bool m_ClientCertificateRequired;
        private string m_SslDllFolderPath;
	    private int m_Timeout;
        private int m_KeepAliveTimeout;

        /// <summary>
        /// SSLプロトコルの種類
        /// </summary>
        private SslProtocolType m_SslProtocolType;

        public ReceiveSetting()
	    {
		    // With SSL on, SystemDefault leaves the protocol choice to the base layer.
		    m_SslProtocolType = SslProtocolType.SystemDefault;
	    }

	    /// <summary>
	    /// 引数の受信設定のクローンを作成します。
	    /// </summary>
	    public ReceiveSetting Clone()
	    {
		    ReceiveSetting cloneObj = new ReceiveSetting();

		    cloneObj.Port = m_Port;
		    cloneObj.Ssl = m_Ssl;
    		
		    cloneObj.CertificateFilePath = m_CertificateFilePath;

		    // Assigned through the field rather than the property; both store the same value.
		    cloneObj.m_ClientCertificateRequired = m_ClientCertificateRequired;

		    cloneObj.SslDllFolderPath = m_SslDllFolderPath;
		    cloneObj.Timeout = m_Timeout;
            cloneObj.KeepAliveTimeout = m_KeepAliveTimeout;
            // Copied last, overwriting the SystemDefault that the new instance's constructor set.
            cloneObj.SslProtocolType = m_SslProtocolType;


		    return cloneObj;
	    }

	    /// <summary>
	    /// 引数の受信設定のオブジェクトと受信設定のオブジェクトをEquals比較します。
	    /// </summary>
	    public bool Equals(ReceiveSetting obj)
	    {
		    if(obj != null){

			    // Ints and bools compare by value, so ports 8080 and 8081 differ here.
			    if(!(obj.Port.Equals(m_Port))){
				    return false;
			    }
			    if(!(obj.Ssl.Equals(m_Ssl))){
				    return false;
			    }
			    if(obj.CertificateFilePath != null){
				    if(!(obj.CertificateFilePath.Equals(m_CertificateFilePath))){
					    return false;
				    }
			    }
                // A clone compares equal here because Clone copies this flag too.
                if (!(obj.ClientCertificateRequired.Equals(m_ClientCertificateRequired)))
                {
                    return false;
                }
			    if(obj.SslDllFolderPath != null){
				    if(!(obj.SslDllFolderPath.Equals(m_SslDllFolderPath))){
					    return false;
				    }
			    }
			    if(!(obj.Timeout.Equals(m_Timeout))){
				    return false;
			    }
			    if(!(obj.KeepAliveTimeout.Equals(m_KeepAliveTimeout))){
				    return false;
			    }
                // An instance left at the constructor default SystemDefault differs from one set
                // to any other protocol type.
                if (!(obj.SslProtocolType.Equals(m_SslProtocolType)))
                {
                    return false;
                }
                return true;
		    }

		    // A null argument always compares unequal.
		    return false;
	    }

        /// <summary>
	    /// 受信するポート番号のセットとゲットを行います。
	    /// </summary>
	    public int Port
	    {
		    get
		    {
			    return m_Port;
		    }
		    set
		    {
			    m_Port = value;
		    }
	    }

        /// <summary>
	    /// 受信にSSLを使用するかどうかのセットとゲットを行います。
	    /// </summary>
	    public bool Ssl
	    {
		    get
		    {
			    return m_Ssl;
		    }
		    set
		    {
			    m_Ssl = value;
		    }
	    }
	    /// <summary>
	    /// 受信に使用するSSL証明書のパスのセットとゲットを行います。
	    /// </summary>
	    public string CertificateFilePath
	    {
		    get
		    {
			    return m_CertificateFilePath;
		    }
		    set
		    {
			    m_CertificateFilePath = value;
		    }
	    }

        public bool ClientCertificateRequired
        {
            get
            {
                return m_ClientCertificateRequired;
            }
            set
            {
                m_ClientCertificateRequired = value;
            }
        }

        /// <summary>
	    /// 受信に使用するSSL証明書のパスのセットとゲットを行います。
	    /// </summary>
	    public string SslDllFolderPath
	    {
		    get
		    {
			    return m_SslDllFolderPath;
		    }
		    set
		    {
			    m_SslDllFolderPath = value;
		    }
	    }

        /// <summary>
	    /// コールバックタイムアウトのセットとゲットを行います。
	    /// </summary>
	    public int Timeout
	    {
		    get
		    {
			    return m_Timeout;
		    }
		    set
		    {
			    m_Timeout = value;
		    }
        }

	    /// <summary>
	    /// キープアライブタイムアウトのセットとゲットを行います。
	    /// </summary>
	    public int KeepAliveTimeout
	    {
		    get
		    {
			    return m_KeepAliveTimeout;
		    }
		    set
		    {
			    m_KeepAliveTimeout = value;
		    }
        }

        /// <summary>
	    /// SSLプロトコルの種類のセットとゲットを行います。
	    /// </summary>
        public SslProtocolType SslProtocolType
	    {
		    get
		    {
			    return m_SslProtocolType;
		    }
		    set
		    {
			    m_SslProtocolType = value;
		    }
        }

    }
}
