namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// StaticCustomSettingScreen
	///  This class inherites PanelScreen. StaticCustomSettingScreen defines a InputData screen on the UI Panel
	/// </summary>
	public class StaticCustomSettingScreen : PanelScreen
	{
		/// <summary>
		/// The caps differ by screen: 10 settings here, against 6 for registration input controls.
		/// </summary>
		private const int SIZE_LIMIT = 10;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize m_ButtonSize = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize.Large;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSettingCollection m_StaticCustomSettings = null;

		/// <summary>
		/// This function is a construction function. 
		/// </summary>
		public StaticCustomSettingScreen() : this("Static CustomSetting Screen")
		{
		}

		/// <summary>
		/// This function is a construction function. 
		/// </summary>
		/// <param name="message">The message box when this InputDataScreen is displayed.</param>
		public StaticCustomSettingScreen(string message) : base("StaticCustom", message)
		{
			m_Type = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.PanelScreenType.CustomSetting;
			m_DataType = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.PanelScreenDataType.InputControl;
			m_ButtonSize = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize.Large;
			m_StaticCustomSettings = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSettingCollection();
			// Limit is only stored on the collection; nothing shown here rejects an Add past 10
			// items.
			m_StaticCustomSettings.Limit = SIZE_LIMIT;
		}

		/// <summary>
		/// This function is to get control ID of next screen.
		/// </summary>
		/// <param name="controlID">track number of next screen</param>
		/// <returns>ID of the next screen, or null</returns>
		public override string GetNextScreenID(string controlID)
		{
			// This screen has no control that leads to another screen, so every controlID gives
			// null.
			return null;
		}

		/// <summary>
		/// ScreenButonSize property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize ButtonSize
		{
			get { return m_ButtonSize; }
			set { m_ButtonSize = value; }
		}

		/// <summary>
		/// StaticCustomSetting property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSettingCollection StaticCustomSettings
		{
			// The setter can replace the collection with one whose Limit is not 10, or with null.
			get { return m_StaticCustomSettings; }
			set { m_StaticCustomSettings = value; }
		}
	}
}
