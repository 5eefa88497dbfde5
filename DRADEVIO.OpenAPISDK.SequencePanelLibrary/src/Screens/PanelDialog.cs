using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for error or information message:
	/// </summary>
	public class PanelDialog : MessageScreen
	{
		#region Private Members

		LinkButton				m_LinkButton = null;
		/// <summary>
		/// Left at zero unless IconNo is set.
		/// </summary>
		int						m_IconNo;
		PanelDialogButtonCollection	m_Buttons;

		#endregion
		
		#region Constructor

		/// <summary>
		/// Class initialize.
		/// </summary>
		public PanelDialog() : this("PanelDialog", "PanelDialog")
		{

		}

		/// <summary>
		/// Class initialize.
		/// </summary>
		public PanelDialog(string id, string message) : this(id,message,false)
		{
		}

		/// <summary>
		/// Class initialize.
		/// </summary>
		public PanelDialog(string id, string message, bool enableLinkButton) : base(id,message)
		{
			// Overrides the Message type set by MessageScreen but keeps its Message data type.
			m_Type = PanelScreenType.PanelDialog;
			m_LinkButton = new LinkButton("Link", "Link");
			m_LinkButton.Enable = enableLinkButton;
			m_Buttons = new PanelDialogButtonCollection();
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// The dialog buttons in Buttons are not searched, so pressing one returns null here;
			// only the link button gives a next screen.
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

		/// <summary>
		/// <see cref="PanelDialogButtonCollection" />
		/// </summary>
		public PanelDialogButtonCollection Buttons
		{
			get	{ return m_Buttons; }
		}

		/// <summary>
		/// Message Illust No
		/// </summary>
		public int IconNo
		{
			get	{ return m_IconNo; }
			set { m_IconNo = value; }
		}

		#endregion
	}
}
