namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// OKButton
	/// </summary>
	public class OKButton : PanelButton
	{
		/// <summary>
		/// False by default.
		/// </summary>
		private bool m_Completion;

		/// <summary>
		/// OKButton construct function
		/// </summary>
		public OKButton() : base("OKButton")
		{
		}

		/// <summary>
		/// Completion property
		/// </summary>
		public bool Completion
		{
			get { return m_Completion; }
			set { m_Completion = value; }
		}
	}
}
