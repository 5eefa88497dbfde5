using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// CategoryControlCollection
	/// </summary>
	public class CategoryControlCollection : CollectionBase
	{
		/// <summary>
		/// CategoryControlCollection construct function
		/// </summary>
		public CategoryControlCollection()
		{
		}

		/// <summary>
		/// add a item to this collection
		/// </summary>
		/// <param name="category">item</param>
		/// <returns>add position</returns>
		public int Add(CategoryControl category)
		{
			return List.Add(category);
		}

		/// <summary>
		/// remove a item from this collection, but the category variable will still be alive
		/// </summary>
		/// <param name="category">item</param>
		public void Remove(CategoryControl category)
		{
			List.Remove(category);
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public CategoryControl this[int index]
		{
			get { return (CategoryControl)List[index]; }
			set { List[index] = value; }
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public CategoryControl this[String controlID]
		{
			get 
			{ 
				// Linear scan; the first item with a matching ID wins and a missing ID gives null.
				// There is no setter by ID.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					// Comparison is ordinal and case-sensitive through the string == operator; a
					// null controlID matches an item whose ID is null.
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CategoryControl)enrator.Current).ID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CategoryControl)enrator.Current;
					}
				}
				return null;			
			}
		}
	}
}
