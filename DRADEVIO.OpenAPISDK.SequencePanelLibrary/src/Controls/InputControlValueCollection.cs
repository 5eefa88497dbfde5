using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// InputControlValueCollection
	/// </summary>
	public class InputControlValueCollection : CollectionBase
	{
		/// <summary>
		/// InputControlValueCollection construct function.
		/// </summary>
		public InputControlValueCollection()
		{
		}

		/// <summary>
		/// Add a inputControlValue.
		/// </summary>
		/// <param name="value">Added inputcontrol value.</param>
		/// <returns>add position</returns>
		public int Add(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlValue value)
		{
			return List.Add(value);
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlValue this[String controlID]
		{
			get 
			{ 
				// Items are found by ControlID, not ID; the collection has no Remove and no
				// integer indexer.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlValue)enrator.Current).ControlID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlValue)enrator.Current;
					}
				}
				return null;			
			}
		}
	}
}
