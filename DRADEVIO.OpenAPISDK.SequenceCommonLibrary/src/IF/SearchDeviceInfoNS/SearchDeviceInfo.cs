using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS
{
	/// <summary>
	/// Information on a device found by a search. 
	/// </summary>
	public class SearchDeviceInfo : DataModelsBase
	{
		/// <summary>
		/// IP address. 
		/// </summary>
		private string m_IPAddress;
		/// <summary>
		/// MAC address. 
		/// </summary>
		private string m_MacAddress;
		/// <summary>
		/// DeviceDescriptionPath. 
		/// </summary>
		private string m_DeviceDescriptionURL;
		/// <summary>
		/// SearchDeviceInfo Constructor. 
		/// </summary>
		public SearchDeviceInfo()
		{
		}

        /// <summary>
        /// Serialize to XML. 
        /// </summary>
        /// <returns>XML</returns>
        public string XmlSerialize()
        {
            // Delegates to the shared base serializer; the result includes DeviceDescriptionURL
            // even though Equals ignores it.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from XML. 
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>SearchDeviceInfo</returns>
        public SearchDeviceInfo XmlDeserialize(string s)
        {
            return (SearchDeviceInfo)base.XmlDeserialize(s);
        }

		/// <summary>
		/// Clone SearchDeviceInfo. 
		/// </summary>
		/// <returns>SearchDeviceInfo</returns>
		public SearchDeviceInfo Clone()
		{
            // DeviceDescriptionURL is copied along with the addresses.
            SearchDeviceInfo _SearchDeviceInfo = new SearchDeviceInfo();
			_SearchDeviceInfo.IPAddress = this.m_IPAddress;
			_SearchDeviceInfo.MacAddress = this.m_MacAddress;
			_SearchDeviceInfo.DeviceDescriptionURL = this.m_DeviceDescriptionURL;
			return _SearchDeviceInfo;
		}

		/// <summary>
		/// Compare SearchDeviceInfo Instance. 
		/// </summary>
		/// <param name="obj">SearchDeviceInfo instance</param>
		/// <returns>true:match false:not match</returns>
        public bool Equals(SearchDeviceInfo obj)
		{
			// A null argument compares as not equal, never as an exception.
			if(obj != null)
			{
				//IPAddress
                if (this.m_IPAddress == null && obj.IPAddress != null || this.m_IPAddress != null && obj.IPAddress == null)
                { 
                    return false; 
                }
                // DeviceDescriptionURL is not compared, so two results that differ only in that
                // URL are equal.
                if (this.m_IPAddress != null && obj.IPAddress != null)
                {
                    if (!obj.IPAddress.Equals(this.m_IPAddress)) { return false; }
                }
				//MacAddress
                if (this.m_MacAddress == null && obj.MacAddress != null || this.m_MacAddress != null && obj.MacAddress == null)
                { 
                    return false; 
                }
                if (this.m_MacAddress != null && obj.MacAddress != null)
                {
                    if (!obj.MacAddress.Equals(this.m_MacAddress)) { return false; }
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
		/// Gets or sets MacAddress. 
		/// </summary>
		public string MacAddress
		{
			get { return this.m_MacAddress; }
			set { this.m_MacAddress = value; }
		}
		/// <summary>
		/// Gets or sets DeviceDescriptionURL. 
		/// </summary>
		public string DeviceDescriptionURL
		{
			get { return this.m_DeviceDescriptionURL; }
			set { this.m_DeviceDescriptionURL = value; }
		}
	}
}
