namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// UserRegistrationScreen
	///  This class inherites PanelScreen. UserRegistrationScreen defines a Registration screen on the UI Panel
	/// </summary>
	public class UserRegistrationScreen : PanelScreen
	{
		/// <summary>
		/// Caps the registration form at 6 input controls; the cap is advisory because it is only
		/// stored in Limit.
		/// </summary>
		private const int SIZE_LIMIT = 6;
		private string m_Title;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection m_InputControls = null;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton m_LinkButton = null;

		/// <summary>
		/// UserRegistrationScreen construct function.
		/// </summary>
		public UserRegistrationScreen() : this("Registration", "Registration Screen", "Input registration information.")
		{
		}

		/// <summary>
		/// UserRegistrationScreen construct function.
		/// </summary>
		public UserRegistrationScreen(string id, string message, string title) : base(id, message)
		{
			m_Type = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.PanelScreenType.UserRegistration;
			m_DataType = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.PanelScreenDataType.UserRegistration;
			m_Title = title;

			// The getter-only InputControls property keeps this instance, so callers fill it in
			// place and cannot swap it out.
			m_InputControls = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection();
			m_InputControls.Limit = SIZE_LIMIT;

			// The link button starts disabled, with NextScreenID empty rather than null, until the
			// caller sets a target.
			m_LinkButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton("Link", "Link");
		}

		/// <summary>
		/// GetNextScreenID function.
		/// </summary>
		/// <param name="controlID">track number of this Screen</param>
		/// <returns>ID of the next screen, or null</returns>
		public override string GetNextScreenID(string controlID)
		{
			// A null LinkButton assigned through the setter makes every lookup return null instead
			// of throwing.
			if (m_LinkButton != null && m_LinkButton.ID == controlID)
			{
				return m_LinkButton.NextScreenID;
			}
			return null;
		}

		/// <summary>
		/// Title property
		/// </summary>
		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}
		/// <summary>
		/// InputControls property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.InputControlCollection InputControls
		{
			get { return m_InputControls; }
		}
		/// <summary>
		/// LinkButton property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton LinkButton
		{
			get { return m_LinkButton; }
			set { m_LinkButton = value; }
		}
	}
}
