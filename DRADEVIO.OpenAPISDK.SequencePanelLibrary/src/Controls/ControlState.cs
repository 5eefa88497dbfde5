namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// ControlState
	/// </summary>
	public class ControlState
	{
		/// <summary>
		/// Both collections are created in the constructor, but the setters can replace them with
		/// null.
		/// </summary>
		private DisusedControlCollection m_DisusedControls;
		private MustControlCollection m_MustControls;

		/// <summary>
		/// ControlState construct function 
		/// </summary>
		public ControlState()
		{
			m_DisusedControls = new DisusedControlCollection();
			m_MustControls = new MustControlCollection();
		}

		/// <summary>
		/// DisusedControls object
		/// </summary>
		public DisusedControlCollection DisusedControls
		{
			get { return m_DisusedControls; }
			set { m_DisusedControls = value; }
		}
		/// <summary>
		/// MustControls object
		/// </summary>
		public MustControlCollection MustControls
		{
			get { return m_MustControls; }
			set { m_MustControls = value; }
		}
	}
}
