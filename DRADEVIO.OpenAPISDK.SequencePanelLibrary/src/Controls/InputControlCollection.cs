using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// InputControlCollection
	/// </summary>
	public class InputControlCollection : CollectionBase
	{
		/// <summary>
		/// Defaults to 0 unless the owner sets it; it is never checked on Add or Insert.
		/// </summary>
		private int m_Limit;

		/// <summary>
		/// InputControlCollection construct 
		/// </summary>
		public InputControlCollection()
		{
		}

		/// <summary>
		/// add a inputcontrol item
		/// </summary>
		///  <param name="inputControl">added item</param>
		///	<returns>add position</returns>
		public int Add(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputControl) 
		{
			return List.Add(inputControl);
		}

		/// <summary>
		/// remove a inputcontrol item
		/// </summary>
		/// <param name="inputControl">removed item</param>
		public void Remove(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputControl) 
		{
			List.Remove(inputControl);
		}

		/// <summary>
		/// Insert a inputcontrol at specified position
		/// </summary>
		/// <param name="index">specified position</param>
		/// <param name="inputControl">added item</param>
		public void Insert(int index, DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputControl)
		{
			List.Insert(index, inputControl);
		}

		/// <summary>
		/// get the index of inputControl
		/// </summary>
		/// <param name="inputControl">an item</param>
		/// <returns>position of the item</returns>
		public int IndexOf(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl inputControl)
		{
			return List.IndexOf(inputControl);
		}

		///	<summary>
		/// indexer
		///	</summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl this[int index] 
		{
			get 
			{
				// A cast failure is not possible through the typed Add, but other IList access on
				// the base class could insert other types.
				return (InputControl)List[index];
			}
			set 
			{
				List[index] = value;		
			}
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl this[String controlID]
		{
			get 
			{ 
				// Returns the first item with this exact ID, or null.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl)enrator.Current).ID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl)enrator.Current;
					}
				}
				return null;			
			}
		}

		/// <summary>
		/// Contains the key of this class.
		/// </summary>
		/// <returns>true if an item with this ID exists</returns>
		public bool ContainsKey(string controlID)
		{
			// Consistent with the string indexer: true exactly when that indexer would return a
			// non-null item.
			foreach (object obj in List)
			{
				if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControl)obj).ID == controlID)
				{
					return true;
				}
			}
			
			return false;
		}
		/// <summary>
		/// Limit property
		/// </summary>
		public int Limit
		{
			get { return m_Limit; }
			set { m_Limit = value; }
		}
	}
}
