using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for displaying server status information on control panel.
	/// </summary>
	public class ServerStatusScreen : MessageScreen
	{
		#region Private Members

		int						m_PollingInterval;

		#endregion

		#region Constructor

		/// <summary>
		/// initialize ServerStatusScreen with id "PollingMessage", message "ServerStatus Screen".
		/// </summary>
		public ServerStatusScreen() : this("PollingMessage", "ServerStatus Screen")
		{

		}

		/// <summary>
		/// initialize ServerStatusScreen.
		/// </summary>
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		public ServerStatusScreen(string id, string message) : base(id,message)
		{
			m_Type = PanelScreenType.ServerStatus;
			// Default interval of 5. No range is checked, so zero or negative values set later are
			// kept as they are.
			m_PollingInterval = 5;
		}
		
		#endregion

		#region Propertys


		/// <summary>
		/// PollingInterval
		/// </summary>
		public int PollingInterval
		{
			get	{ return m_PollingInterval; }
			set	{ m_PollingInterval = value; }
		}

		#endregion

	}
}
