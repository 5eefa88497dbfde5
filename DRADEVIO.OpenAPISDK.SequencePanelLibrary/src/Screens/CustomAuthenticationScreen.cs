using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for external authentication software operating outside MFP.
	/// </summary>
	public class CustomAuthenticationScreen : PanelScreen
	{
		#region Private Members

		LinkButton				m_LinkButton = null;
		InputControlCollection	m_InputControls;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize CustomAuthenticationScreen with id "ExtendAuth", message "ExtendAuthentication Screen".
		/// </summary>
		public CustomAuthenticationScreen() : this("ExtendAuth", "ExtendAuthentication Screen")
		{

		}
		/// <summary>
		/// initialize CustomAuthenticationScreen.
		/// </summary>
		/// <param name="id">Screen id</param>
		/// <param name="message">Screen message</param>
		public CustomAuthenticationScreen(string id, string message) : base(id,message)
		{
			// No data type is set here, so DataType keeps the enum's default value.
			m_Type = PanelScreenType.Authentication;
			m_LinkButton = new LinkButton("Link", "Link");
			// No size limit is put on this collection, unlike the screens that apply SIZE_LIMIT.
			m_InputControls = new InputControlCollection();
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// Only the link button is matched; input controls never lead to another screen.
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
