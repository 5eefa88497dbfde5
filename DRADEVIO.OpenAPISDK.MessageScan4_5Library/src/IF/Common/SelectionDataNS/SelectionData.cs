/*
 * Models paged selection data as a tree. SelectionData holds an end flag, a total count and a
 * SelectionList, and the list holds an array of Selection entries, each with an ID, a name and an
 * optional Icon. Each Clone copies its children through their own Clone, and each Equals walks the
 * same tree, comparing strings ordinally and children through their Equals. SelectionList grows
 * and shrinks by building a new array each time and cloning each entry it keeps.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common
{
	namespace SelectionDataNS
	{
		public class Icon
		{
			string m_No;
			public Icon()
			{
			}

			public Icon Clone()
			{
				Icon temp = new Icon();
				temp.No = m_No; 
				return temp;
			}

			public bool Equals(Icon obj)
			{
				if( obj != null )
				{
					if( (m_No == null && obj.No != null) || (m_No != null && obj.No == null) )
					{
						return false;
					}
					if( m_No != null && obj.No != null && !obj.No.Equals(m_No) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string No
			{
				get
				{
					return m_No;
				}
				set
				{
					m_No = value;
				}
			}

		}
		public class Selection
		{
			string m_ID;
			string m_Name;
			/// <summary>
			/// Optional. It is null when the selection has no icon, and both Clone and Equals
			/// accept that.
			/// </summary>
			Icon m_Icon;
			public Selection()
			{
				m_Icon = null;
			}

			public Selection Clone()
			{
				Selection temp = new Selection();
				temp.ID = m_ID; 
				temp.Name = m_Name; 
				if( m_Icon != null )
				{
					temp.Icon = m_Icon.Clone();
				}
				return temp;
			}

			public bool Equals(Selection obj)
			{
				if( obj != null )
				{
					if( (m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null) )
					{
						return false;
					}
					if( m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID) )
					{
						return false;
					}
					if( (m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null) )
					{
						return false;
					}
					if( m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name) )
					{
						return false;
					}
					// Icons are compared by their No value through Icon.Equals, not by reference.
					if( (m_Icon == null && obj.Icon != null) || (m_Icon != null && obj.Icon == null) )
					{
						return false;
					}
					if( m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string ID
			{
				get
				{
					return m_ID;
				}
				set
				{
					m_ID = value;
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
				set
				{
					m_Name = value;
				}
			}

			public Icon Icon
			{
				get
				{
					return m_Icon;
				}
				set
				{
					m_Icon = value;
				}
			}

		}
		public class SelectionData
		{
			/// <summary>
			/// EndFlag and TotalItem stay strings as received. Equals compares them as text, so
			/// "10" and "010" differ.
			/// </summary>
			string m_EndFlag;
			string m_TotalItem;
			SelectionList m_SelectionList;
			public SelectionData()
			{
				m_SelectionList = null;
			}

			public SelectionData Clone()
			{
				SelectionData temp = new SelectionData();
				temp.EndFlag = m_EndFlag; 
				temp.TotalItem = m_TotalItem; 
				if( m_SelectionList != null )
				{
					temp.SelectionList = m_SelectionList.Clone();
				}
				return temp;
			}

			public bool Equals(SelectionData obj)
			{
				if( obj != null )
				{
					if( (m_EndFlag == null && obj.EndFlag != null) || (m_EndFlag != null && obj.EndFlag == null) )
					{
						return false;
					}
					if( m_EndFlag != null && obj.EndFlag != null && !obj.EndFlag.Equals(m_EndFlag) )
					{
						return false;
					}
					if( (m_TotalItem == null && obj.TotalItem != null) || (m_TotalItem != null && obj.TotalItem == null) )
					{
						return false;
					}
					if( m_TotalItem != null && obj.TotalItem != null && !obj.TotalItem.Equals(m_TotalItem) )
					{
						return false;
					}
					if( (m_SelectionList == null && obj.SelectionList != null) || (m_SelectionList != null && obj.SelectionList == null) )
					{
						return false;
					}
					if( m_SelectionList != null && obj.SelectionList != null && !obj.SelectionList.Equals(m_SelectionList) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string EndFlag
			{
				get
				{
					return m_EndFlag;
				}
				set
				{
					m_EndFlag = value;
				}
			}

			public string TotalItem
			{
				get
				{
					return m_TotalItem;
				}
				set
				{
					m_TotalItem = value;
				}
			}

			public SelectionList SelectionList
			{
				get
				{
					return m_SelectionList;
				}
				set
				{
					m_SelectionList = value;
				}
			}

		}
		public class SelectionList
		{
			/// <summary>
			/// Null and a zero-length array are different states here. Equals treats them as
			/// unequal, while ArraySize reports "0" for both.
			/// </summary>
			Selection[] m_Selection;
			public SelectionList()
			{
				m_Selection = null;
			}

			public SelectionList Clone()
			{
				SelectionList temp = new SelectionList();
				if( m_Selection != null )
				{
					// The copy keeps the same length and positions, and null slots stay null.
					temp.Selection = new Selection[m_Selection.Length];
					for( int i = 0; i < m_Selection.Length; i++ )
					{
						if( m_Selection[i] != null )
						{
							temp.Selection[i] = m_Selection[i].Clone();
						}
					}
				}
				return temp;
			}

			public bool Equals(SelectionList obj)
			{
				if( obj != null )
				{
					if( obj != null )
					{
						if( (m_Selection == null && obj.Selection != null) || (m_Selection != null && obj.Selection == null) )
						{
							return false;
						}
						if( m_Selection != null && obj.Selection != null )
						{
							// Entries are compared position by position, so the same selections in
							// a different order are unequal.
							if( m_Selection.Length != obj.Selection.Length )
							{
								return false;
							}
							for( int i = 0; i < m_Selection.Length; i++ )
							{
								if( (m_Selection[i] == null && obj.Selection[i] != null) || (m_Selection[i] != null && obj.Selection[i] == null) )
								{
									return false;
								}
								if( m_Selection[i] != null && obj.Selection[i] != null && !obj.Selection[i].Equals(m_Selection[i]) )
								{
									return false;
								}
							}
						}
					}
					else
					{
						return false;
					}
					return true;
				}

				return false;
			}

			/// <summary>
			/// Returns the new entry's index. For example, a list with two entries gets the new one
			/// at index 2, and a null array becomes a one-entry array at index 0. target must not
			/// be null, because it is cloned. Existing entries are also cloned again on each call,
			/// so references taken earlier from the Selection array no longer point into the list.
			/// </summary>
			public int Add( Selection target )
			{
				if( m_Selection == null )
				{
					m_Selection = new Selection[0];
				}

				Selection[] temp = new Selection[m_Selection.Length + 1];
				for( int i = 0; i < m_Selection.Length; i++ )
				{
					if( m_Selection[i] != null )
					{
						temp[i] = m_Selection[i].Clone();
					}
				}
				temp[m_Selection.Length] = target.Clone();
				m_Selection = temp;

				return m_Selection.Length - 1;
			}

			public void RemoveAt( int target )
			{
				if( m_Selection == null )
				{
					return;
				}
				// A null array or an index that is negative or past the end leaves the list
				// unchanged, with no error.
				if( target < 0 || target >= m_Selection.Length )
				{
					return;
				}

				// skip is the next free slot in the shorter array. For example, removing index 1
				// from [A, B, C] writes A to slot 0, passes over B and writes C to slot 1.
				// Removing the only entry leaves an empty array, not null.
				int skip = 0;
				Selection[] temp = new Selection[m_Selection.Length - 1];
				for( int i = 0; i < m_Selection.Length; i++ )
				{
					if( target != i )
					{
						if( m_Selection[i] != null && skip < temp.Length )
						{
							temp[skip] = m_Selection[i].Clone();
						}
						skip++;
					}
				}
				m_Selection = temp;

				return;
			}

			/// <summary>
			/// Computed from the array on each read; for example, three entries give "3".
			/// </summary>
			public string ArraySize
			{
				get
				{
					if( m_Selection == null )
					{
						return "0";
					}
					return m_Selection.Length.ToString();
				}
				set
				{
				}
			}

			/// <summary>
			/// XmlSerializer writes the array as repeated Selection elements directly under the
			/// list element, with no wrapper element.
			/// </summary>
			[XmlElementAttribute("Selection")]
			public Selection[] Selection
			{
				get
				{
					return m_Selection;
				}
				set
				{
					m_Selection = value;
				}
			}

		}
	}
}
