using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for displaying message on control panel.
	/// </summary>
	public class MessageWithLinkScreen : MessageScreen
	{
		#region Private Members

		LinkButton				m_LinkButton = null;

		#endregion

		#region Constructor

		/// <summary>
		/// initialize MessageWithLinkScreen with id "MessageWithLink", message "MessageWithLink Screen".
		/// </summary>
		public MessageWithLinkScreen() : this("MessageWithLink", "MessageWithLink Screen")
		{

		}

		/// <summary>
		/// initialize MessageWithLinkScreen with id,message.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// </summary>
		public MessageWithLinkScreen(string id, string message) : this(id,message,false)
		{
		}

		/// <summary>
		/// initialize MessageWithLinkScreen with id,message and enableLinkButton option.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// <param name="enableLinkButton"> when this value set true,LinkButton is visible in panel front.</param>		
		/// </summary>
		public MessageWithLinkScreen(string id, string message, bool enableLinkButton) : base(id,message)
		{
			// The Message data type set by the base constructor is kept; only the screen type
			// changes.
			m_Type = PanelScreenType.MessageWithLink;
			m_LinkButton = new LinkButton("Link", "Link");
			m_LinkButton.Enable = enableLinkButton;
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// The link button is the only route on, whether or not it is shown.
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
		}

		#endregion
	}
}
