using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for external authentication software operating inside MFP.
	/// </summary>
	public class ApplicationAuthenticationScreen : PanelScreen
	{
		/// <summary>
		/// Upper bound on the number of input controls this screen accepts, applied to the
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
		/// initialize ApplicationAuthenticationScreen with id "CustomAuth", with message "CustomAuthentication Screen".
		/// </summary>
		public ApplicationAuthenticationScreen() : this("CustomAuth", "CustomAuthentication Screen")
		{
		}

		/// <summary>
		/// initialize ApplicationAuthenticationScreen.
		/// </summary>
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		public ApplicationAuthenticationScreen(string id, string message) : base(id,message)
		{
			m_Type = PanelScreenType.Authentication;
			m_DataType = PanelScreenDataType.InputControl;
			m_InputControls = new InputControlCollection();
			// The limit is set on the collection the screen creates itself; because InputControls
			// has no setter, it cannot be swapped for a collection without this limit.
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
			// The null test is needed because LinkButton has a public setter and may be set to
			// null; a null control id matches only a link button whose own id is null.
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
