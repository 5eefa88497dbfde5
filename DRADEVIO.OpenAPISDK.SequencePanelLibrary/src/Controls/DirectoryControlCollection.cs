using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// DirectoryControlCollection
	/// </summary>
	public class DirectoryControlCollection : CollectionBase
	{
		/// <summary>
		/// DirectoryControlCollection construct function
		/// </summary>
		public DirectoryControlCollection()
		{
		}

		/// <summary>
		/// add a item to this collection
		/// </summary>
		/// <param name="directory">item</param>
		/// <returns>add position</returns>
		public int Add(DirectoryControl directory)
		{
			return List.Add(directory);
		}

		/// <summary>
		/// remove a item from this collection, but the directory variable will still be alive
		/// </summary>
		/// <param name="directory">item</param>
		public void Remove(DirectoryControl directory)
		{
			List.Remove(directory);
		}
		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public DirectoryControl this[int index]
		{
			get { return (DirectoryControl)List[index]; }
			set { List[index] = value; }
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public DirectoryControl this[String controlID]
		{
			get 
			{ 
				// First match by ID, or null. Duplicate IDs are allowed by Add.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.DirectoryControl)enrator.Current).ID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.DirectoryControl)enrator.Current;
					}
				}
				return null;			
			}
		}
	}
}
