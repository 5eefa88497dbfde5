using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// SelectedPrintObjectCollection
	/// </summary>
	public class SelectedPrintObjectCollection : CollectionBase
	{
		/// <summary>
		/// SelectedPrintObjectCollection construct function
		/// </summary>
		public SelectedPrintObjectCollection()
		{
		}

		/// <summary>
		/// add a item to this collection
		/// </summary>
		/// <param name="printObject">item</param>
		/// <returns>add position</returns>
		public int Add(SelectedPrintObject printObject)
		{
			return List.Add (printObject);
		}

		/// <summary>
		/// remove a item from this collection, but the printObject variable will still be alive
		/// </summary>
		/// <param name="printObject">item</param>
		public void Remove(SelectedPrintObject printObject)
		{
			List.Remove (printObject);
		}

		/// <summary>
		/// Deletes all items in this collection 
		/// </summary>
		public void DeleteAll()
		{
			// CollectionBase.Clear also runs the OnClear hooks, so it is not the same as removing
			// items one by one.
			Clear();
		}
		
		/// <summary>
		/// delete the specified item of this collecton 
		/// </summary>
		/// <param name="controlID">track number of specified item</param>
		public void Delete(string controlID)
		{
			// Only the first item with this ID is removed. The break is needed because Remove
			// changes the list, and moving the enumerator on afterwards would throw
			// InvalidOperationException.
			IEnumerator itemEnum = this.GetEnumerator();
			while (itemEnum.MoveNext()) 
			{
				SelectedPrintObject selectedPrintObject = (SelectedPrintObject)itemEnum.Current;
				if (controlID == selectedPrintObject.ID)
				{
					this.Remove(selectedPrintObject);
					break;
				}
			}
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public SelectedPrintObject this[int index]
		{
			get { return (SelectedPrintObject)List[index]; }
			set { List[index] = value; }
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public SelectedPrintObject this[String controlID]
		{
			get 
			{ 
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((SelectedPrintObject)enrator.Current).ID == controlID)
					{
						return (SelectedPrintObject)enrator.Current;
					}
				}
				return null;			
			}
		}
	}
}
