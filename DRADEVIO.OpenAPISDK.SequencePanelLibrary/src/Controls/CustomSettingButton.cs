namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{/// <summary>
	/// CustomSettingButton
	/// </summary>
	public class CustomSettingButton : PanelButton
	{
		private bool m_Enabled;
		private string m_Name;
		private bool m_LinkCustomSettingScreen;

		/// <summary>
		/// CustomSettingButton construct function
		/// </summary>
		public CustomSettingButton() : this("CustomSettingBtn", "CustomSetting")
		{
		}

		/// <summary>
		/// CustomSettingButton construct function
		/// </summary>
		/// <param name="id">track number of this button</param>
		/// <param name="name">display name of button.</param>
		public CustomSettingButton(string id, string name) : base(id)
		{
			// Enabled by default, with no link to the custom-setting screen until
			// LinkCustomSettingScreen is set.
			m_Enabled = true;
			m_Name = name;
			m_LinkCustomSettingScreen = false;
		}

		/// <summary>
		/// Enabled property
		/// </summary>
		public bool Enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
		}
		/// <summary>
		/// Name property 
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// LinkCustomSettingScreen property 
		/// </summary>
		public bool LinkCustomSettingScreen
		{
			get { return m_LinkCustomSettingScreen; }
			set { m_LinkCustomSettingScreen = value; }
		}
	}
}
