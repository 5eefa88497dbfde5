using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for editing custom settings.
	/// </summary>
	public class CustomSettingScreen : PanelScreen
	{
		/// <summary>
		/// Upper bound of 20 on the number of setting input controls.
		/// </summary>
		private const int SIZE_LIMIT = 20;

		#region Private Members

		LinkButton				m_LinkButton = null;
		InputControlCollection	m_InputControls;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize CustomSettingScreen with id "CustomSetting", message "CustomSetting Screen".
		/// </summary>
		public CustomSettingScreen() : this("CustomSetting", "CustomSetting Screen")
		{

		}
		
		/// <summary>
		/// initialize CustomSettingScreen with id,message.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// </summary>
		public CustomSettingScreen(string id, string message) : this(id,message,false)
		{
		}
		
		/// <summary>
		/// initialize CustomSettingScreen with id,message and enableLinkButton option.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// <param name="enableLinkButton"> when this value set true,LinkButton is visible in panel front.</param>		
		/// </summary>
		public CustomSettingScreen(string id, string message, bool enableLinkButton) : base(id,message)
		{
			m_Type = PanelScreenType.CustomSetting;
			m_DataType = PanelScreenDataType.InputControl;
			m_InputControls = new InputControlCollection();
			// Because InputControls is read-only, this limited collection stays the one the screen
			// uses.
			m_InputControls.Limit = SIZE_LIMIT;
			m_LinkButton = new LinkButton("Link", "Link");
			// Off by default through the shorter constructors; this only sets visibility, and the
			// button's id is still matched when a press is routed.
			m_LinkButton.Enable = enableLinkButton;
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// Input controls are not searched, so only the link button yields a next screen.
			if (m_LinkButton != null && m_LinkButton.ID == controlID)
			{
				return m_LinkButton.NextScreenID;
			}

			return null;
		}

		#endregion

		#region Propertys

		/// <summary>
		/// <see cref="LinkButton" />
		/// </summary>
		public LinkButton LinkButton
		{
			get	{ return m_LinkButton; }
			set { m_LinkButton = value; }
		}

		/// <summary>
		/// <see cref="InputControlCollection" />
		/// </summary>
		public InputControlCollection InputControls
		{
			get { return m_InputControls; }
		}

		#endregion
	}
}
