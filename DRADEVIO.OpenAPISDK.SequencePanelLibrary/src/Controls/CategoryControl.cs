using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// CategoryControl
	/// </summary>
	public class CategoryControl : ListControl
	{
		/// <summary>
		/// Null until set, unlike PanelButton, whose NextScreenID starts as an empty string.
		/// </summary>
		private string m_NextScreenID;
		/// <summary>
		/// CategoryControl construct function
		/// </summary>
		public CategoryControl() : this("Category", "Category")
		{
		}

		/// <summary>
		/// CategoryControl construct function
		/// </summary>
		/// <param name="id">track number of this control</param>
		/// <param name="name">name of this control</param>
		public CategoryControl(string id, string name):base(id, name)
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
