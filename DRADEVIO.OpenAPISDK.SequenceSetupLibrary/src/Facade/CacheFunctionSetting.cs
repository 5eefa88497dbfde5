using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CacheFunctionSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Device setting information for the cache functionality
	/// </summary>
	public class CacheFunctionSettingInfo : DeviceSettingInfo
	{
		private bool m_Enable;
		private bool m_ConnectionRetryTiming;
		private int m_RetryIntervalTime;
		private bool m_CacheValidityDateSetting;
		private int m_CacheValidityDate;
		private bool m_OverwriteUserInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="CacheFunctionSettingInfo"/> class.
		/// </summary>
		public CacheFunctionSettingInfo()
		{
			m_Enable = false;
			m_ConnectionRetryTiming = false;
			// 1 is the starting value for both numbers; it is kept when the switch is on but the
			// response gives no number.
			m_RetryIntervalTime = 1;
			m_CacheValidityDateSetting = false;
			m_CacheValidityDate = 1;
			m_OverwriteUserInfo = false;
		}


		/// <summary>
		/// Gets object of framework library for request of service.
		/// </summary>
		/// <returns>instance of CacheFunctionSetting of frameworklibrary.</returns>
		public CacheFunctionSetting ToCacheFunctionSetting()
		{
			var instance = new CacheFunctionSetting
			{
				Enable = OAPConvert.OFFON(m_Enable)
			};

			// Validity and retry fields are sent only while the cache is enabled, and each number
			// only when its own switch is on; OverwriteUserInfo is sent either way.
			if (Enable)
			{
				instance.CacheValidityDateSetting = OAPConvert.OFFON(m_CacheValidityDateSetting);
				if (m_CacheValidityDateSetting)
				{
					// The period goes out as plain decimal text, so 30 becomes "30".
					instance.CacheValidityDate = Convert.ToString(m_CacheValidityDate);
				}

				instance.ConnectionRetryTiming = OAPConvert.OFFON(m_ConnectionRetryTiming);
				if (m_ConnectionRetryTiming)
				{
					instance.RetryIntervalTime = Convert.ToString(m_RetryIntervalTime);
				}
			}

			instance.OverwriteUserInfo = OAPConvert.OFFON(m_OverwriteUserInfo);

			return instance;
		}

		/// <summary>
		/// Sets this property value by framework library.
		/// </summary>
		/// <param name="source">framework library's instance.</param>
		public void ToCacheFunctionSetting(CacheFunctionSetting source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// Enable is read without a null check here, unlike LocalAccess in the browser setting.
			m_Enable = OAPConvert.OFFON(source.Enable);
			// While the cache is disabled, the sub-settings keep their earlier values instead of
			// taking the device's.
			if (m_Enable)
			{
				m_CacheValidityDateSetting = OAPConvert.OFFON(source.CacheValidityDateSetting);
				// An empty or missing number keeps the current value, which is 1 on a new
				// instance.
				if (m_CacheValidityDateSetting && !string.IsNullOrEmpty(source.CacheValidityDate))
				{
					// int.Parse throws on text that is not a whole number, so a malformed response
					// fails the whole read.
					m_CacheValidityDate = int.Parse(source.CacheValidityDate);
				}

				m_ConnectionRetryTiming = OAPConvert.OFFON(source.ConnectionRetryTiming);
				if (m_ConnectionRetryTiming && !string.IsNullOrEmpty(source.RetryIntervalTime))
				{
					m_RetryIntervalTime = int.Parse(source.RetryIntervalTime);
				}

			}
			m_OverwriteUserInfo = OAPConvert.OFFON(source.OverwriteUserInfo);
		}

		/// <summary>
		/// Enables or disables the cache functionality
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// Enable/Disable Connection Retry Interval
		/// </summary>
		public bool EnableConnectionRetryInterval
		{
			get { return m_ConnectionRetryTiming; }
			set { m_ConnectionRetryTiming = value; }
		}
		/// <summary>
		/// Specify Connection Retry Interval time
		/// </summary>
		public int ConnectionRetryIntervalTime
		{
			get { return m_RetryIntervalTime; }
			set { m_RetryIntervalTime = value; }
		}

		/// <summary>
		/// Enable/Disable Cache Information Validate Setting
		/// </summary>
		public bool CacheInfoValidateSetting
		{
			get { return m_CacheValidityDateSetting; }
			set { m_CacheValidityDateSetting = value; }
		}
		/// <summary>
		/// Specify Cache Information Validate Period
		/// </summary>
		public int CacheInfoValidatePeriod
		{
			get { return m_CacheValidityDate; }
			set { m_CacheValidityDate = value; }
		}

		/// <summary>
		/// Enable/Disable overwriting of user information
		/// </summary>
		public bool OverwriteUserInformation
		{
			get { return m_OverwriteUserInfo; }
			set { m_OverwriteUserInfo = value; }
		}
	}

	/// <summary>
	/// Request class to get information related to cache functionality.
	/// </summary>
	public class GetCacheFunctionSettingRequest : GetDeviceSettingRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCacheFunctionSettingRequest"/> class.
		/// </summary>
		public GetCacheFunctionSettingRequest()
		{
			DeviceSettingType = DeviceSettingType.CacheFunction;
		}

		/// <summary>
		/// Send service request for getting device setting information and gets device setting  information as response.
		/// </summary>
		/// <param name="address">IP Address of MFP to request.</param>
		/// <param name="adminPassword">Administrator password, if not encoded need to encode with SecurityUtility.EncodeString.</param>
		/// <returns>Device Setting Information</returns>
		public new CacheFunctionSettingInfo Send(string address, string adminPassword)
		{
			return (CacheFunctionSettingInfo)base.Send(address, adminPassword);
		}
	}

	/// <summary>
	/// Request class to set device setting cache functionality information.
	/// </summary>
	public class SetCacheFunctionSettingRequest : SetDeviceSettingRequest
	{
		private CacheFunctionSettingInfo m_CacheFunctionSetting;

		/// <summary>
		/// Initializes a new instance of the <see cref="SetCacheFunctionSettingRequest"/> class.
		/// </summary>
		public SetCacheFunctionSettingRequest()
			: base(DeviceSettingType.CacheFunction)
		{
			m_CacheFunctionSetting = new CacheFunctionSettingInfo();
		}

		/// <summary>
		/// Gets object of framework library for request of service.
		/// </summary>
		/// <returns>instance of ReqSetDeviceSetting of frameworklibrary.</returns>
		public override IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSetDeviceSetting()
		{
			var instance = base.ToReqSetDeviceSetting();
			// The whole cache block is rebuilt from the wrapped settings on every call, so changes
			// to the settings object before sending are picked up.
			instance.CacheFunctionSetting = m_CacheFunctionSetting.ToCacheFunctionSetting();
			return instance;
		}

		/// <summary>
		/// Sets this property value by framework library.
		/// </summary>
		/// <param name="source">framework library's instance.</param>
		public override void ToReqSetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting source)
		{
			base.ToReqSetDeviceSetting(source);

			// A request with no cache block leaves the wrapped settings at their current values.
			if (source.CacheFunctionSetting != null)
			{
				m_CacheFunctionSetting.ToCacheFunctionSetting(source.CacheFunctionSetting);
			}
		}

		/// <summary>
		/// cache functionality infomation
		/// </summary>
		public CacheFunctionSettingInfo CacheFunctionSetting
		{
			// The setter accepts null, and a null value makes ToReqSetDeviceSetting throw.
			get { return m_CacheFunctionSetting; }
			set { m_CacheFunctionSetting = value; }
		}
	}
}
