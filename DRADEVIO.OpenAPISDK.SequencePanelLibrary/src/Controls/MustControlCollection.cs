using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// MustControlCollection
	/// </summary>
	public class MustControlCollection : CollectionBase
	{
		/// <summary>
		/// MustControlCollection construct function
		/// </summary>
		public MustControlCollection()
		{
		}

		/// <summary>
		/// add a item to this collection
		/// </summary>
		/// <param name="must">item</param>
		/// <returns>add position</returns>
		public int Add(MustControl must)
		{
			return List.Add(must);
		}

		/// <summary>
		/// remove a item from this collection, but the must variable will still be alive
		/// </summary>
		/// <param name="must">item</param>
		public void Remove(MustControl must)
		{
			List.Remove(must);
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public MustControl this[int index]
		{
			get { return (MustControl)List[index]; }
			set { List[index] = value; }
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public MustControl this[String controlID]
		{
			get 
			{ 
				// First match by exact ID, or null when nothing matches.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.MustControl)enrator.Current).ID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.MustControl)enrator.Current;
					}
				}
				return null;			
			}
		}
	}
}
