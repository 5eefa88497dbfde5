using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for controlling job ticket.
	/// </summary>
	public class JobTicketScreen : PanelScreen
	{
		#region Private Members

		ButtonSize				m_ButtonSize;
		LinkButton				m_LinkButton = null;
		JobTicketCollection		m_JobTickets;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize JobTicketScreen with id "JobTicket", message "JobTicket Screen".
		/// </summary>
		public JobTicketScreen() : this("JobTicket", "JobTicket Screen")
		{

		}
		
		/// <summary>
		/// initialize JobTicketScreen with id,message.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// </summary>
		public JobTicketScreen(string id, string message) : this(id,message,false)
		{
		}

		/// <summary>
		/// initialize JobTicketScreen with id,message and enableLinkButton option.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// <param name="enableLinkButton"> when this value set true,LinkButton is visible in panel front.</param>		
		/// </summary>
		public JobTicketScreen(string id, string message, bool enableLinkButton) : base(id,message)
		{
			m_Type = PanelScreenType.JobTicket;
			m_DataType = PanelScreenDataType.JobTicket;
			// Job ticket screens start with medium buttons, unlike directory and category screens.
			m_ButtonSize = ButtonSize.Medium;
			m_LinkButton = new LinkButton("Link", "Link");
			m_LinkButton.Enable = enableLinkButton;
			m_JobTickets = new JobTicketCollection();
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			if (m_LinkButton != null && m_LinkButton.ID == controlID)
			{
				return m_LinkButton.NextScreenID;
			}

			if (m_JobTickets != null)
			{
				foreach (JobTicket c in m_JobTickets)
				{
					// A ticket without a CustomSetting is passed over even when its id matches, so
					// the search goes on to later tickets and may end with null.
					if (c.ID == controlID && c.CustomSetting != null)
					{
						return c.CustomSetting.NextScreenID;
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
		/// <see cref="JobTicketCollection" />
		/// </summary>
		public JobTicketCollection JobTickets
		{
			get	{ return m_JobTickets; }
		}

		#endregion
	}
}
