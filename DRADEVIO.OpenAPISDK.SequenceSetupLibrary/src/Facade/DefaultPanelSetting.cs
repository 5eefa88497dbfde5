using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Device setting information for the default panel
	/// </summary>
	public class DefaultPanelSettingInfo : DeviceSettingInfo
	{
		private bool m_Enable;
		private bool m_DisplayInitialDefaultPanel;
		private ShortcutPanel m_ShortCuts;

		/// <summary>
		/// Initializes a new instance of the <see cref="DefaultPanelSettingInfo"/> class.
		/// </summary>
		public DefaultPanelSettingInfo()
		{
			m_Enable = false;
			m_DisplayInitialDefaultPanel = false;
			m_ShortCuts = new ShortcutPanel();
		}

		/// <summary>
		/// Gets object of framework library for request of service.
		/// </summary>
		/// <returns>instance of DefaultPanelSetting of framework library.</returns>
		public DefaultPanelSetting ToDefaultPanelSetting()
		{
			var instance = new DefaultPanelSetting();
			instance.DefaultPanelStatus = OAPConvert.OFFON(m_Enable);
			// The initial-panel flag and the shortcut list go out only while the panel is enabled;
			// a disabled panel sends the status alone.
			if (Enable)
			{
				instance.InitialDefaultPanel = OAPConvert.OFFON(m_DisplayInitialDefaultPanel);
				// The shortcut list is rebuilt from ShortCuts on each call, so a null ShortCuts
				// throws here when the panel is enabled.
				instance.ShortCutList = m_ShortCuts.ToShortCutList();
			}

			return instance;
		}

		/// <summary>
		/// Sets this property value by framework library.
		/// </summary>
		/// <param name="source">framework library's instance.</param>
		public void ToDefaultPanelSetting(DefaultPanelSetting source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// With no status in the response nothing is updated, not even Enable.
			if (source.DefaultPanelStatus != null)
			{
				m_Enable = OAPConvert.OFFON(source.DefaultPanelStatus);
				if (m_Enable)
				{
					// Both sub-settings are read only when the panel is enabled; otherwise they
					// keep their earlier values.
					m_DisplayInitialDefaultPanel = OAPConvert.OFFON(source.InitialDefaultPanel);
					// A missing list keeps the current shortcuts instead of clearing them.
					if(source.ShortCutList != null) m_ShortCuts.Parse(source.ShortCutList);
				}
			}
		}

		/// <summary>
		/// Enables or disables the default panel
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}

		/// <summary>
		/// Displays the default panel as the initial panel on login
		/// </summary>
		public bool DisplayInitialDefaultPanel
		{
			get { return m_DisplayInitialDefaultPanel; }
			set { m_DisplayInitialDefaultPanel = value; }
		}

		/// <summary>
		/// Gets or sets the shortcuts of the default panel
		/// </summary>
		public ShortcutPanel ShortCuts
		{
			get { return m_ShortCuts; }
			set { m_ShortCuts = value; }
		}
	}

	/// <summary>
	/// Request class to get information related to the default panel.
	/// </summary>
	public class GetDefaultPanelSettingRequest : GetDeviceSettingRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDefaultPanelSettingRequest"/> class.
		/// </summary>
		public GetDefaultPanelSettingRequest()
		{
			DeviceSettingType = DeviceSettingType.DefaultPanel;
		}

		/// <summary>
		/// Send service request for getting device setting information and gets device setting  information as response.
		/// </summary>
		/// <param name="address">IP Address of MFP to request.</param>
		/// <param name="adminPassword">Administrator password, if not encoded need to encode with SecurityUtility.EncodeString.</param>
		/// <returns>Device Setting Information</returns>
		public new DefaultPanelSettingInfo Send(string address, string adminPassword)
		{
			return (DefaultPanelSettingInfo)base.Send(address, adminPassword);
		}
	}

	/// <summary>
	/// Request class to set device setting default panel information.
	/// </summary>
	public class SetDefaultPanelSettingRequest : SetDeviceSettingRequest
	{
		private DefaultPanelSettingInfo m_DefaultPanelSetting;

		/// <summary>
		/// Initializes a new instance of the <see cref="SetDefaultPanelSettingRequest"/> class.
		/// </summary>
		public SetDefaultPanelSettingRequest()
			: base(DeviceSettingType.DefaultPanel)
		{
			m_DefaultPanelSetting = new DefaultPanelSettingInfo();
		}


		/// <summary>
		/// Gets object of framework library for request of service.
		/// </summary>
		/// <returns>instance of ReqSetDeviceSetting of frameworklibrary.</returns>
		public override IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSetDeviceSetting()
		{
			var instance = base.ToReqSetDeviceSetting();
			instance.DefaultPanelSetting = m_DefaultPanelSetting.ToDefaultPanelSetting();
			return instance;
		}

		/// <summary>
		/// Sets this property value by framework library.
		/// </summary>
		/// <param name="source">framework library's instance.</param>
		public override void ToReqSetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting source)
		{
			base.ToReqSetDeviceSetting(source);

			// A request with no default panel block leaves the wrapped settings as they are.
			if (source.DefaultPanelSetting != null)
			{
				m_DefaultPanelSetting.ToDefaultPanelSetting(source.DefaultPanelSetting);
			}
		}

		/// <summary>
		/// default panel infomation
		/// </summary>
		public DefaultPanelSettingInfo DefaultPanel
		{
			get { return m_DefaultPanelSetting; }
			set { m_DefaultPanelSetting = value; }
		}
	}
}
