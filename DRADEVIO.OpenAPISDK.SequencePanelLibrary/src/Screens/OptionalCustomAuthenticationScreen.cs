using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for external authentication/recording software operating inside MFP.
	/// </summary>
	public class OptionalCustomAuthenticationScreen : PanelScreen
	{
		/// <summary>
		/// Upper bound of 20 on the input controls this screen accepts, applied to its own
		/// collection in the constructor.
		/// </summary>
		private const int SIZE_LIMIT = 20;

		#region Private Members

		LinkButton				m_LinkButton = null;
		InputControlCollection	m_InputControls;
		ControlState			m_ControlState;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize OptionalCustomAuthenticationScreen with id "OptionalAuth", with message "Optinal CustomAuthentication Screen".
		/// </summary>
		public OptionalCustomAuthenticationScreen() : this("OptionalAuth", "Optinal CustomAuthentication Screen")
		{

		}
		/// <summary>
		/// initialize OptionalCustomAuthenticationScreen.
		/// </summary>
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		public OptionalCustomAuthenticationScreen(string id, string message) : base(id,message)
		{
			// Unlike the plain authentication screens, this one reports the
			// OptionalCustomAuthentication type, while its data type still marks a screen of input
			// controls.
			m_Type = PanelScreenType.OptionalCustomAuthentication;
			m_DataType = PanelScreenDataType.InputControl;
			m_InputControls = new InputControlCollection();
			m_InputControls.Limit = SIZE_LIMIT;
			m_LinkButton = new LinkButton("Link", "Link");
			m_ControlState = new ControlState();
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// Only the link button leads on; input controls and control state never produce a next
			// screen id.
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

		/// <summary>
		/// <see cref="ControlState" />
		/// </summary>
		public ControlState ControlState
		{
			get { return m_ControlState; }
			set { m_ControlState = value; }
		}

		#endregion
	}
}
