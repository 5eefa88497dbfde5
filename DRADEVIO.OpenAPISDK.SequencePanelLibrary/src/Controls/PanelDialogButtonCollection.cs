using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// PanelDialogButtonCollection
	/// </summary>
	public class PanelDialogButtonCollection : CollectionBase
	{
		/// <summary>
		/// the max count of button that displays in a dialog
		/// </summary>
		private const int SIZE_LIMIT = 3;

		/// <summary>
		/// Set to 3 by default but never enforced by Add or Insert.
		/// </summary>
		private int m_Limit;

		/// <summary>
		/// PanelDialogButtonCollection construct function
		/// </summary>
		public PanelDialogButtonCollection()
		{
			m_Limit = SIZE_LIMIT;
		}

		/// <summary>
		/// Add a item
		/// </summary>
		/// <param name="panelDialogButton">a item</param>
		/// <returns>position</returns>
		public int Add(PanelDialogButton panelDialogButton)
		{
			return List.Add(panelDialogButton);
		}

		/// <summary>
		/// Remove a item
		/// </summary>
		/// <param name="panelDialogButton">a panelDialogButton parameter</param>
		public void Remove(PanelDialogButton panelDialogButton)
		{
			List.Remove(panelDialogButton);
		}

		/// <summary>
		/// Insert a item at specified position 
		/// </summary>
		/// <param name="index">specified position </param>
		/// <param name="panelDialogButton">a panelDialogButton variable</param>
		public void Insert(int index, PanelDialogButton panelDialogButton)
		{
			// Insert follows IList rules: an index outside 0 to Count throws
			// ArgumentOutOfRangeException.
			List.Insert(index, panelDialogButton);
		}

		/// <summary>
		/// indexer
		/// </summary>
		public PanelDialogButton this[int index]
		{
			get { return (PanelDialogButton)List[index]; }
			set { List[index] = value; }
		}

		/// <summary>
		/// indexer based on string.
		/// </summary>
		public PanelDialogButton this[String buttonID]
		{
			get 
			{ 
				// Returns the first button whose ID matches buttonID exactly, or null.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PanelDialogButton)enrator.Current).ID == buttonID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PanelDialogButton)enrator.Current;
					}
				}
				return null;			
			}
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
