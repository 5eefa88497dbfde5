using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for menu selection.
	/// </summary>
	public class DirectoryScreen : PanelScreen
	{
		#region Private Members

		ButtonSize						m_ButtonSize;
		LinkButton						m_ServerStatusButton = null;
		LinkButton						m_LinkButton = null;
		DirectoryControlCollection		m_DirectoryControls;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize DirectoryScreen with id "Directory", message "Directory Screen".
		/// </summary>
		public DirectoryScreen() : this("Directory", "Directory Screen")
		{
		}
		
		/// <summary>
		/// initialize DirectoryScreen with id,message.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// </summary>
		public DirectoryScreen(string id, string message) : this(id,message,false,false)
		{
		}
		
		/// <summary>
		/// initialize DirectoryScreen with id,message,enableLinkButton option and enableServerStatusButton option.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// <param name="enableLinkButton"> when this value set true,LinkButton is visible in panel front.</param>		
		/// <param name="enableServerStatusButton"> when this value set true,ServerStatusButton is visible in panel front.</param>		
		/// </summary>
		public DirectoryScreen(string id, string message, bool enableLinkButton , bool enableServerStatusButton) : base(id,message)
		{
			m_Type = PanelScreenType.Directory;
			m_DataType = PanelScreenDataType.Directory;
			// Directory screens start with large buttons.
			m_ButtonSize = ButtonSize.Large;
			m_LinkButton = new LinkButton("Link", "Link");
			m_LinkButton.Enable = enableLinkButton;
			// The server status button is also a LinkButton; its own id "ServerStatus" tells it
			// apart from the link button when a press is routed.
			m_ServerStatusButton = new LinkButton("ServerStatus", "ServerStatus");
			m_ServerStatusButton.Enable = enableServerStatusButton;

			m_DirectoryControls = new DirectoryControlCollection();
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// Order of matching: link button, then server status button, then directory controls
			// in the order they were added. The first id that matches wins.
			if (m_LinkButton != null && m_LinkButton.ID == controlID)
			{
				return m_LinkButton.NextScreenID;
			}

			if (m_ServerStatusButton != null && m_ServerStatusButton.ID == controlID)
			{
				return m_ServerStatusButton.NextScreenID;
			}

			if (m_DirectoryControls != null)
			{
				// For duplicate directory control ids, the first one in the collection decides the
				// next screen.
				foreach (DirectoryControl c in m_DirectoryControls)
				{
					if (c.ID == controlID)
					{
						return c.NextScreenID;
					}
				}
			}

			return null;
		}
		#endregion

		#region Propertys

		/// <summary>
		/// <see cref="ButtonSize" />
		/// </summary>
		public ButtonSize ButtonSize
		{
			get	{ return m_ButtonSize; }
			set { m_ButtonSize = value; }
		}

		/// <summary>
		/// <see cref="LinkButton" />
		/// </summary>
		public LinkButton LinkButton
		{
			get	{ return m_LinkButton; }
			set { m_LinkButton = value; }
		}

		/// <summary>
		/// <see cref="LinkButton" />
		/// </summary>
		public LinkButton ServerStatusButton
		{
			get	{ return m_ServerStatusButton; }
			set { m_ServerStatusButton = value; }
		}

		/// <summary>
		/// <see cref="DirectoryControlCollection" />
		/// </summary>
		public DirectoryControlCollection DirectoryControls
		{
			get	{ return m_DirectoryControls; }
		}
		#endregion
	}
}
