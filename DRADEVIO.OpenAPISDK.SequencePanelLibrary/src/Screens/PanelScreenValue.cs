/*
 * Pairs a screen ID with the values entered in that screen's input controls. The shorter
 * constructors chain to the full one, which stores both arguments as given.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// PanelScreen data
	/// </summary>
	public class PanelScreenValue
	{
		#region Private Members

		string										m_ScreenID;
		InputControlValueCollection					m_InputControlValues;

		#endregion

		#region Constructor

		public PanelScreenValue() : this(string.Empty)
		{
		}

		public PanelScreenValue(string screenID) : this(screenID, new InputControlValueCollection())
		{
		}

		public PanelScreenValue(string screenID, InputControlValueCollection values)
		{
			m_ScreenID = screenID;
			m_InputControlValues = values;
		}

		#endregion
		
		#region Propertys

		/// <summary>
		/// Screen ID
		/// </summary>
		public string ScreenID
		{
			get	{ return m_ScreenID; }
			set { m_ScreenID = value;}
		}

		/// <summary>
		/// <see cref="InputControlValueCollection" />
		/// </summary>	
		public InputControlValueCollection InputControlValues
		{
			// The collection reference cannot be swapped after construction, though its contents
			// can change; it is null if the constructor received null.
			get { return m_InputControlValues; }
		}

		#endregion
	}
}
