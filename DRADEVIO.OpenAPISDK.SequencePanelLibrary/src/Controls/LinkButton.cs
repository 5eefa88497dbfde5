namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// LinkButton
	/// </summary>
	public class LinkButton : PanelButton
	{
		private bool m_Enabled;
		private string m_Name;

		/// <summary>
		/// LinkButton construct function
		/// </summary>
		public LinkButton() : this("LinkButton", "Link")
		{
		}

		/// <summary>
		/// LinkButton construct function
		/// </summary>
		/// <param name="id">track number of this button</param>
		/// <param name="name">display name of button.</param>
		public LinkButton(string id, string name) : base(id)
		{
			// Starts disabled. Screens still route by ID whatever Enable is set to.
			m_Enabled = false;
			m_Name = name;
		}

		/// <summary>
		/// Enable property
		/// </summary>
		public bool Enable
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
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
