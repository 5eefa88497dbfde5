/*
 * Records which control was used on which screen; the constructor fixes both IDs without checking
 * them, and read-only properties expose them.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// ScreenEvent Information
	/// </summary>
	public class ScreenEventInfo
	{
		#region Private Members

		string				m_ScreenID;
		string				m_ControlID;

		#endregion
		
		#region Constructor

		public ScreenEventInfo(string screenID, string controlID)
		{
			m_ScreenID = screenID;
			m_ControlID = controlID;
		}

		#endregion
		
		#region Propertys

		/// <summary>
		/// Screen ID
		/// </summary>
		public string ScreenID
		{
			get	{ return m_ScreenID; }
		}

		/// <summary>
		/// Control ID
		/// </summary>
		public string ControlID
		{
			get	{ return m_ControlID; }
		}

		#endregion

	}
}
