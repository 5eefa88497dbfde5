namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// PanelDialogButton
	/// </summary>
	public class PanelDialogButton : PanelButton
	{
		/// <summary>
		/// Only the name is added here; ID validation and NextScreenID come from PanelButton.
		/// </summary>
		private string m_Name;

		/// <summary>
		/// PanelDialogButton construct function
		/// </summary>
		public PanelDialogButton() : this("DialogClose", "Close")
		{
		}

		/// <summary>
		/// PanelDialogButton construct function
		/// </summary>
		/// <param name="id">track number of button</param>
		/// <param name="name">display name of button</param>
		public PanelDialogButton(string id, string name) : base(id)
		{
			m_Name = name;
		}

		/// <summary>
		/// Name property
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}
}
