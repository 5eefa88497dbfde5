using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CacheFunctionSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Indicates the browser settings.
	/// </summary>
	public class BrowserDeviceSettingInfo : DeviceSettingInfo
	{
		/// <summary>
		/// Stays false until a constructor argument or a non-null LocalAccess from a response sets
		/// it; there is no public setter.
		/// </summary>
		private bool m_AllowLocalAccess;

		/// <summary>
		/// Initializes a new instance of the <see cref="BrowserDeviceSettingInfo"/> class.
		/// </summary>
		public BrowserDeviceSettingInfo()
		{
			m_AllowLocalAccess = false;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="BrowserDeviceSettingInfo"/> class.
		/// </summary>
		/// <param name="allowLocalAccess">if set to <c>true</c> [allow local access].</param>
		public BrowserDeviceSettingInfo(bool allowLocalAccess)
		{
			m_AllowLocalAccess = allowLocalAccess;
		}

		/// <summary>
		/// Gets object of framework library for request of service.
		/// </summary>
		/// <returns>instance of BrowserSetting of frameworklibrary.</returns>
		public BrowserSetting ToBrowserSetting()
		{
			// The flag is always written, so a request built from a default instance sends local
			// access as off.
			var instance = new BrowserSetting
			{
				LocalAccess = OAPConvert.OFFON(m_AllowLocalAccess)
			};
			return instance;
		}

		/// <summary>
		/// Sets this property value by framework library.
		/// </summary>
		/// <param name="source">framework library's instance.</param>
		public void ToBrowserSetting(BrowserSetting source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// A missing LocalAccess leaves the current value in place instead of resetting it to
			// false.
			if (source.LocalAccess != null)
			{
				m_AllowLocalAccess = OAPConvert.OFFON(source.LocalAccess);
			}
		}


		/// <summary>
		/// Gets whether local access is enabled or disabled.
		/// </summary>
		public bool AllowLocalAccess
		{
			get
			{
				return m_AllowLocalAccess;
			}
		}
	}

	/// <summary>
	/// Request class to get information related to browser settings.
	/// </summary>
	public class GetBrowserSettingRequest : GetDeviceSettingRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetBrowserSettingRequest"/> class.
		/// </summary>
		public GetBrowserSettingRequest()
		{
			DeviceSettingType = DeviceSettingType.Browser;
		}

		/// <summary>
		/// Send service request for getting device setting information and gets device setting  information as response.
		/// </summary>
		/// <param name="address">IP Address of MFP to request.</param>
		/// <param name="adminPassword">Administrator password, if not encoded need to encode with SecurityUtility.EncodeString.</param>
		/// <returns>Device Setting Information</returns>
		public new BrowserDeviceSettingInfo Send(string address, string adminPassword)
		{
			return (BrowserDeviceSettingInfo)base.Send(address, adminPassword);
		}
	}
}
