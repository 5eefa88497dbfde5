using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// DisusedControlCollection
	/// </summary>
	public class DisusedControlCollection : CollectionBase
	{
		/// <summary>
		/// DisusedControlCollection construct function
		/// </summary>
		public DisusedControlCollection()
		{
		}

		/// <summary>
		/// add a item to this collection
		/// </summary>
		/// <param name="disused">item</param>
		/// <returns>add position</returns>
		public int Add(DisusedControl disused)
		{
			return List.Add(disused);
		}

		/// <summary>
		/// remove a item from this collection, but the disused variable will still be alive
		/// </summary>
		/// <param name="disused">item</param>
		public void Remove(DisusedControl disused)
		{
			List.Remove(disused);
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public DisusedControl this[int index]
		{
			get { return (DisusedControl)List[index]; }
			set { List[index] = value; }
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public DisusedControl this[String controlID]
		{
			get 
			{ 
				// Returns the first match or null, and there is no ID-based setter. Add allows
				// duplicate IDs, so later ones cannot be reached here.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.DisusedControl)enrator.Current).ID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.DisusedControl)enrator.Current;
					}
				}
				return null;			
			}
		}
	}
}
