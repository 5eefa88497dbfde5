/*
 * Describes a panel screen of authentication type whose data is a collection of input controls,
 * with link, cancel and OK buttons. GetNextScreenID compares the pressed control's ID against the
 * buttons in that order. It returns the first matching button's NextScreenID, so two buttons
 * sharing an ID resolve to the earlier one. Each button and the collection can be replaced through
 * its property, and routing always reads the current button.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;


namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// AnyParameterInputScreen 
	/// </summary>
	public class AnyParameterInputScreen : PanelScreen
	{
		#region member variables

		private LinkButton m_LinkButton = null;		
		/// <summary>
		/// Only the NextScreenID property reads or writes this; GetNextScreenID ignores it and
		/// takes the next screen from the matched button instead.
		/// </summary>
		private string m_NextScreenID = null;

		private OKButton m_OKButton = null;
		private CancelButton m_CancelButton = null;

		private InputControlCollection m_InputControls;

		#endregion

		#region constructor

		/// <summary>
		/// "ParameterInput" is 14 characters, within the 1-to-16 limit that the base ID setter
		/// enforces.
		/// </summary>
		public AnyParameterInputScreen() : this("ParameterInput", "AnyParameterInput Screen")
		{		
		}

		public AnyParameterInputScreen(string id, string message) : base(id,message)
		{
			m_Type = PanelScreenType.Authentication;
			m_DataType = PanelScreenDataType.InputControl;
			m_InputControls = new InputControlCollection();
			m_LinkButton = new LinkButton("Link", "Link");
			m_CancelButton = new CancelButton("Cancel");
			// The link and cancel buttons get explicit IDs, but the OK button keeps whatever ID
			// its parameterless constructor assigns.
			m_OKButton = new OKButton();
		}

		#endregion


		#region public method

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// Only the link, cancel and OK buttons are matched here; a press on
			// any input control falls through and yields null.
			if (m_LinkButton.ID == controlID)
			{
				return m_LinkButton.NextScreenID;
			}
			else if (m_CancelButton.ID == controlID)
			{
				return m_CancelButton.NextScreenID;
			}
			else if (m_OKButton.ID == controlID)
			{
				return m_OKButton.NextScreenID;
			}

			return null;
		}

		#endregion

		
		#region public properties

		public LinkButton	LinkButton
		{
			get	
			{
				return m_LinkButton;
			}
			set	
			{
				m_LinkButton = value;
			}
		}
	
		public OKButton OKButton
		{
			get	{ return m_OKButton; }
			set { m_OKButton = value; }
		}

		public string NextScreenID
		{
			get 
			{ 
				return m_NextScreenID; 
			}
			set
			{
				m_NextScreenID = value;
			}
		}

		public CancelButton CancelButton
		{
			get	{ return m_CancelButton; }
			set { m_CancelButton = value; }
		}

		public InputControlCollection InputControls
		{
			get { return m_InputControls; }
			set { m_InputControls = value; }
		}

		#endregion
	}
}
