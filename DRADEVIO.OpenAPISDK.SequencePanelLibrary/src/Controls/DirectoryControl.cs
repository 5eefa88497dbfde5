using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// DirectoryControl
	/// </summary>
	public class DirectoryControl : ListControl
	{
		/// <summary>
		/// Starts null; only the owner of this control decides what a null value means.
		/// </summary>
		private string m_NextScreenID;
		/// <summary>
		/// DirectoryControl construct function
		/// </summary>
		public DirectoryControl() : this("Directory", "Directory")
		{
		}

		/// <summary>
		/// DirectoryControl construct function
		/// </summary>
		/// <param name="id">track number of this control</param>
		/// <param name="name">name of this control</param>
		public DirectoryControl(string id, string name):base(id, name)
		{
		}

		/// <summary>
		/// NextScreenID property
		/// </summary>
		public string NextScreenID
		{
			get { return m_NextScreenID; }
			set { m_NextScreenID = value; }
		}
	}
}
