namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// CustomButton
	/// </summary>
	public class CustomButton : PanelButton
	{
		/// <summary>
		/// Starts disabled; the owner decides visibility through Enable.
		/// </summary>
		private bool m_Enabled;
		private string m_Name;

		/// <summary>
		/// CustomButton construct function
		/// </summary>
		public CustomButton() : this("CustomButton", "Custom")
		{
		}

		/// <summary>
		/// CustomButton construct function
		/// </summary>
		/// <param name="id">track number of this button</param>
		/// <param name="name">display name of button.</param>
		public CustomButton(string id, string name) : base(id)
		{
			// Disabled by default, unlike CustomSettingButton, which starts enabled.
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
