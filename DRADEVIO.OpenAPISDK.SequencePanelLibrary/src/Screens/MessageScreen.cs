using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen for displaying message on control panel.
	/// </summary>
	public class MessageScreen : PanelScreen
	{
		#region Private Members

		/// <summary>
		/// The shown text, held apart from the inherited Message property.
		/// </summary>
		string				m_Text = null;

		#endregion

		#region Constructor

		/// <summary>
		/// initialize MessageScreen with id "Message", message "Message Screen".
		/// </summary>
		public MessageScreen() : this("Message", "Message Screen")
		{
		}

		/// <summary>
		/// initialize MessageScreen.
		/// </summary>
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		public MessageScreen(string id, string message) : base(id,message)
		{
			m_Type = PanelScreenType.Message;
			m_DataType = PanelScreenDataType.Message;
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// A plain message has no buttons, so every control id gives null.
			return null;
		}
		
		#endregion

		#region Propertys

		/// <summary>
		/// Screen Message
		/// </summary>
		public string Text
		{
			get	{ return m_Text; }
			set	{ m_Text = value;}
		}

		#endregion
	}
}
