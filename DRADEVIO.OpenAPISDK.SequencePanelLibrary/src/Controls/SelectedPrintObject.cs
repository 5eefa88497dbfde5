using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// SelectedPrintObject
	/// </summary>
	public class SelectedPrintObject : ListControl
	{
		/// <summary>
		/// SelectedPrintObject construct function
		/// </summary>
		public SelectedPrintObject() : this("PrintObject", "PrintObject")
		{
		}

		/// <summary>
		/// SelectedPrintObject construct function
		/// </summary>
		/// <param name="id">track number of this control</param>
		/// <param name="name">name of this control</param>
		public SelectedPrintObject(string id, string name) : base(id, name)
		{
		}

		/// <summary>
		/// SelectedPrintObject construct function
		/// </summary>
		/// <param name="id">track number of this control</param>
		public SelectedPrintObject(string id) : base(id, "PrintObject")
		{
		}
	}
}
