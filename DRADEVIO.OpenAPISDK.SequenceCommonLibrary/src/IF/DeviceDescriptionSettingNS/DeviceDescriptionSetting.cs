using System;
using System.Net;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
	/// <summary>
	/// Setting infomation for get device description. 
	/// </summary>
	public class DeviceDescriptionSetting : DataModelsBase
	{

		/// <summary>
		/// IP Address of device. 
		/// </summary>
		private string m_IPAddress;
		/// <summary>
		/// UriPath. 
		/// </summary>
		private string m_UriPath;
		/// <summary>
		/// ProxySetting instance. Initial value: null
		/// </summary>
		private ProxySetting m_ProxySetting;
		/// <summary>
		/// Flag of using SSL. 
		/// </summary>
		private bool m_UseSSL;
		/// <summary>
		/// Certification file path. 
		/// </summary>
		private string m_CertificateFilePath;
		/// <summary>
		/// Timeout 100000(ms). If not set, intial value always 100000. 
		/// </summary>
		private uint m_Timeout;
		/// <summary>
		/// Protocol type of SSL using. Initial value : SslProtocolType.Auto. 
		/// </summary>
		private SslProtocolType m_SslProtocolType;
		/// <summary>
		/// DeviceDescriptionSetting Constructor. 
		/// </summary>
		public DeviceDescriptionSetting()
		{
			//-----------------------------
			//Initial value setting
			//-----------------------------
			m_Timeout = 100000;
			// Null means no proxy; Clone and Equals keep null distinct from an empty ProxySetting.
			m_ProxySetting = null;		
			//protocol
            m_SslProtocolType = SslProtocolType.Auto;
		}

        /// <summary>
        /// Serialize to XML. 
        /// </summary>
        /// <returns>XML</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from XML. 
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>DeviceDescriptionSetting</returns>
        public DeviceDescriptionSetting XmlDeserialize(string s)
        {
            return (DeviceDescriptionSetting)base.XmlDeserialize(s);
        }

		/// <summary>
		/// copy this class. 
		/// </summary>
		/// <returns>copied instance</returns>
		public DeviceDescriptionSetting Clone()
		{
            // The new instance already carries the 100000 ms timeout and Auto protocol, and every
            // one of them is overwritten below.
            DeviceDescriptionSetting copyInstance = new DeviceDescriptionSetting();
			copyInstance.IPAddress = this.m_IPAddress;
			copyInstance.Timeout = this.m_Timeout;
			copyInstance.UriPath = this.m_UriPath;
			copyInstance.UseSSL = this.m_UseSSL;
			copyInstance.CertificateFilePath = this.m_CertificateFilePath;
			// Proxy is cloned only when present, so a null stays null in the copy.
			if(this.m_ProxySetting != null)
			{
				copyInstance.ProxySetting = this.m_ProxySetting.Clone();
			}
			// Copied last, it still replaces the Auto default set by the constructor.
			copyInstance.SslProtocolType = this.m_SslProtocolType;
			return copyInstance;
		}

		/// <summary>
		/// Compare with any DeviceDescriptionSetting instance. 
		/// </summary>
		/// <param name="obj">target instance</param>
		/// <returns>result of compare</returns>
        public bool Equals(DeviceDescriptionSetting obj)
		{
			if(obj != null)
			{
				//IPAddress
                if (this.m_IPAddress == null && obj.IPAddress != null || this.m_IPAddress != null && obj.IPAddress == null)
                { 
                    return false; 
                }
                if (this.m_IPAddress != null && obj.IPAddress != null)
                {
                    if (!obj.IPAddress.Equals(this.m_IPAddress)) { return false; }
                }
				//UriPath
                if (this.m_UriPath == null && obj.UriPath != null || this.m_UriPath != null && obj.UriPath == null)
                { 
                    return false; 
                }
                if (this.m_UriPath != null && obj.UriPath != null)
                {
                    if (!obj.UriPath.Equals(this.m_UriPath)) { return false; }
                }
				//UseSSL
				if(!obj.UseSSL.Equals(this.m_UseSSL))
				{
					return false;
				}
				//Timeout
				if(!obj.Timeout.Equals(this.m_Timeout))
				{
					return false;
				}
				//CertificateFilePath
                if (this.m_CertificateFilePath == null && obj.CertificateFilePath != null || this.m_CertificateFilePath != null && obj.CertificateFilePath == null)
                { 
                    return false; 
                }
                if (this.m_CertificateFilePath != null && obj.CertificateFilePath != null)
                {
                    if (!obj.CertificateFilePath.Equals(this.m_CertificateFilePath)) { return false; }
                }
				//ProxySetting
                if(this.m_ProxySetting == null && obj.ProxySetting != null || this.m_ProxySetting != null && obj.ProxySetting == null)
                { 
                    return false; 
                }
				if(this.m_ProxySetting != null && obj.ProxySetting != null)
				{
                    // Delegates to ProxySetting.Equals, which compares credentials by reference.
                    if (!obj.ProxySetting.Equals(this.m_ProxySetting)) { return false; }
				}
				//SslProtocolType
				if(!obj.SslProtocolType.Equals(this.m_SslProtocolType))
				{
					return false;
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Gets or sets IPAddress. 
		/// </summary>
		public string IPAddress
		{
			get { return this.m_IPAddress; }
			set { this.m_IPAddress = value; }
		}

		/// <summary>
		/// Gets or sets UriPath. 
		/// </summary>
		public string UriPath
		{
			get { return this.m_UriPath; }
			set { this.m_UriPath = value; }
		}

		/// <summary>
		/// Gets or sets ProxySetting. Default value: null. 
		/// </summary>
        public ProxySetting ProxySetting
		{
			get { return this.m_ProxySetting; }
			set { this.m_ProxySetting = value; }
		}

		/// <summary>
		/// Gets or sets UseSSL. Default value: false. 
		/// </summary>
		public bool UseSSL
		{
			get { return this.m_UseSSL; }
			set { this.m_UseSSL = value; }
		}

		/// <summary>
		/// Gets or sets Timeout. If not set, intial value always 100000. 
		/// </summary>
		public uint Timeout
		{
			// Unsigned, so a negative timeout cannot be stored; zero is accepted unchanged.
			get { return this.m_Timeout; }
			set { this.m_Timeout = value; }
		}

		/// <summary>
		/// Gets or sets CertificateFilePath. 
		/// </summary>
		public string CertificateFilePath
		{
			get { return this.m_CertificateFilePath; }
			set { this.m_CertificateFilePath = value; }
		}

        /// <summary>
        /// Gets or set SslProtocolType. Initial value of this property is SDK default value. 
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get { return this.m_SslProtocolType; }
            set { this.m_SslProtocolType = value; }
        }
	}

    #region Class ProxySetting
    /// <summary>
    /// Proxy setting. 
    /// </summary>
    public class ProxySetting
    {
        /// <summary>
        /// Enable the Proxy setting or not. 
        /// </summary>
        private bool m_Enable;
        /// <summary>
        /// The server IP address which use proxy. 
        /// </summary>
        private string m_ProxyAddress;
        /// <summary>
        /// The user name and password using proxy. 
        /// </summary>
        private NetworkCredential m_Credentials;

        /// <summary>
        /// The constructor of ProxySetting class. 
        /// </summary>
        public ProxySetting()
        {
        }

        /// <summary>
        /// Create a copy of instance. 
        /// </summary>
        /// <returns>Copy of instance</returns>
        public ProxySetting Clone()
        {
            //Create new instances.
            ProxySetting newInstance = new ProxySetting();
            //Copy each property of the authentication property.
            newInstance.Enable = this.m_Enable;
            newInstance.ProxyAddress = this.m_ProxyAddress;
            // Credentials are rebuilt, not shared, so changes to the copy's user name or password
            // do not reach the original.
            if (this.m_Credentials != null)
            {
                // Starting from empty strings keeps the copy's fields non-null when the source
                // user name or password is null or empty.
                newInstance.Credentials = new NetworkCredential(String.Empty, String.Empty);
                // Only non-empty values are copied; an empty source value stays as the empty
                // string set above.
                if (!String.IsNullOrEmpty(this.m_Credentials.UserName))
                {
                    newInstance.Credentials.UserName = this.m_Credentials.UserName;
                }
                if (!String.IsNullOrEmpty(this.m_Credentials.Password))
                {
                    newInstance.Credentials.Password = this.m_Credentials.Password;
                }
                if (!String.IsNullOrEmpty(this.m_Credentials.Domain))
                {
                    newInstance.Credentials.Domain = this.m_Credentials.Domain;
                }
            }
            //Return the result.
            return newInstance;
        }

        /// <summary>
        /// Answer whether the object matches ProxySetting. 
        /// </summary>
        /// <param name="obj">Object to check ProxySetting against. </param>
        /// <returns>true if matched. false if not matched. </returns>
        public bool Equals(ProxySetting obj)
        {
            if (obj != null)
            {
                //Check Enable property.
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                //Check ProxyAddress property.
                if (this.m_ProxyAddress == null && obj.ProxyAddress != null || this.m_ProxyAddress != null && obj.ProxyAddress == null)
                {
                    return false;
                }
                if (this.m_ProxyAddress != null && obj.ProxyAddress != null)
                {
                    if (!obj.ProxyAddress.Equals(this.m_ProxyAddress))
                    {
                        return false;
                    }
                }
                //Check Credentials property.
                if (this.m_Credentials == null && obj.Credentials != null || this.m_Credentials != null && obj.Credentials == null)
                {
                    return false;
                }
                if (this.m_Credentials != null && obj.Credentials != null)
                {
                    // NetworkCredential does not override Equals, so this is a reference check: a
                    // cloned ProxySetting with credentials is not equal to its source.
                    if (!obj.Credentials.Equals(this.m_Credentials))
                    {
                        return false;
                    }
                }

                //If all the Property match, returntrue.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the value Enable or not. 
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// Gets or sets the server IP address which use proxy. 
        /// </summary>
        public string ProxyAddress
        {
            get
            {
                return m_ProxyAddress;
            }
            set
            {
                m_ProxyAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the user name and password using proxy. 
        /// </summary>
        public NetworkCredential Credentials
        {
            get
            {
                return m_Credentials;
            }
            set
            {
                m_Credentials = value;
            }
        }
    }
    #endregion
}
