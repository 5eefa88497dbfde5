/*
 * Holds scan-setting values as mutable objects that XmlSerializer can read and write. Single
 * values are plain string fields, and sets of entries are list classes that wrap a string array.
 * ChangePermissionLevelSetting and ColorSetting each hold a selection item, which in turn holds a
 * list, so a setting carries its Value and Protect strings plus an optional nested list. Each
 * class has Clone, which copies the whole tree so the copy shares no array or nested object with
 * the source, and Equals, which walks the same tree field by field. The list classes build a fresh
 * array on every Add or RemoveAt, so an array a caller read earlier from the getter becomes a
 * stale snapshot.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common
{
	namespace ScanSettingNS
	{
		/// <summary>
		/// Two independent string fields. Either may be null, and Clone and Equals both keep null
		/// as a distinct state.
		/// </summary>
		public class BackgroundRemovalType
		{
			string m_Protect;
			string m_Value;
			public BackgroundRemovalType()
			{
			}

			/// <summary>
			/// Copies both fields into a fresh instance. Sharing the strings is harmless because
			/// .NET strings are immutable.
			/// </summary>
			public BackgroundRemovalType Clone()
			{
				BackgroundRemovalType temp = new BackgroundRemovalType();
				temp.Protect = m_Protect; 
				temp.Value = m_Value; 
				return temp;
			}

			/// <summary>
			/// This overloads object.Equals rather than overriding it, so it is chosen only when
			/// the argument is statically typed as BackgroundRemovalType. Collections and == still
			/// use reference equality. Two nulls in the same field match, a null against a value
			/// does not, and non-null strings compare ordinally and case-sensitively. A null
			/// argument returns false.
			/// </summary>
			public bool Equals(BackgroundRemovalType obj)
			{
				if( obj != null )
				{
					// A null on exactly one side fails here, so the next check only has to handle
					// both sides being non-null.
					if( (m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null) )
					{
						return false;
					}
					if( m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect) )
					{
						return false;
					}
					if( (m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null) )
					{
						return false;
					}
					if( m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string Protect
			{
				get
				{
					return m_Protect;
				}
				set
				{
					m_Protect = value;
				}
			}

			public string Value
			{
				get
				{
					return m_Value;
				}
				set
				{
					m_Value = value;
				}
			}

		}
		/// <summary>
		/// Wraps a string array that may be null (never populated) or empty (every item removed);
		/// Equals treats these two states as different.
		/// </summary>
		public class BackgroundRemovalTypeList
		{
			string[] m_Value;
			public BackgroundRemovalTypeList()
			{
			}

			/// <summary>
			/// Builds a new array of the same length, so Add or RemoveAt on either object cannot
			/// affect the other. A null source array stays null in the copy.
			/// </summary>
			public BackgroundRemovalTypeList Clone()
			{
				BackgroundRemovalTypeList temp = new BackgroundRemovalTypeList();
				if( m_Value != null )
				{
					temp.Value = new string[m_Value.Length];
					for( int i = 0; i < m_Value.Length; i++ )
					{
						temp.Value[i] = m_Value[i];
					}
				}
				return temp;
			}

			/// <summary>
			/// Two lists are equal only when both arrays are null, or both have the same length and
			/// match position by position under the same null rules as the scalar fields. Order
			/// matters, so [a,b] differs from [b,a].
			/// </summary>
			public bool Equals(BackgroundRemovalTypeList obj)
			{
				if( obj != null )
				{
					if( obj != null )
					{
						if( m_Value == null && obj.Value != null || m_Value != null && obj.Value == null )
						{
							return false;
						}
						if( m_Value != null && obj.Value != null )
						{
							if( m_Value.Length != obj.Value.Length )
							{
								return false;
							}
							for( int i = 0; i < m_Value.Length; i++ )
							{
								if( m_Value[i] == null && obj.Value[i] != null || m_Value[i] != null && obj.Value[i] == null )
								{
									return false;
								}
								if( m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i]) )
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
			/// Appends by allocating a new array one longer and copying into it, so each call costs
			/// time proportional to the current length. A null array is first treated as empty, so
			/// the first Add on a new object returns index 0; with two items already present, the
			/// new item lands at index 2 and 2 is returned. A null target is stored as given.
			/// </summary>
			public int Add( string target )
			{
				if( m_Value == null )
				{
					m_Value = new string[0];
				}

				string[] temp = new string[m_Value.Length + 1];
				for( int i = 0; i < m_Value.Length; i++ )
				{
					// If a slot is null it is skipped, but temp already holds null there, so
					// positions are preserved either way.
					if( m_Value[i] != null )
					{
						temp[i] = m_Value[i];
					}
				}
				temp[m_Value.Length] = target;
				m_Value = temp;

				return m_Value.Length - 1;
			}

			/// <summary>
			/// A null array or an index outside 0..Length-1 is silently ignored rather than raising
			/// an error. Otherwise every other element is copied down into an array one shorter:
			/// removing index 1 from [a,b,c] gives [a,c]. Removing the last remaining item leaves
			/// an empty array, not null, so the result no longer equals a freshly constructed list
			/// under Equals.
			/// </summary>
			public void RemoveAt( int target )
			{
				if( m_Value == null )
				{
					return;
				}
				if( target < 0 || target >= m_Value.Length )
				{
					return;
				}

				// skip is the write position in temp. It advances for every kept element, null or
				// not, so later items keep their relative order.
				int skip = 0;
				string[] temp = new string[m_Value.Length - 1];
				for( int i = 0; i < m_Value.Length; i++ )
				{
					if( target != i )
					{
						if( m_Value[i] != null && skip < temp.Length )
						{
							temp[skip] = m_Value[i];
						}
						skip++;
					}
				}
				m_Value = temp;

				return;
			}

			/// <summary>
			/// Reports the element count as a decimal string, or "0" when the array is null. The
			/// setter discards whatever it is given, so the reported count always follows the
			/// array. Because the property has both accessors, XmlSerializer writes it out; when
			/// the XML is read back, the value is dropped.
			/// </summary>
			public string ArraySize
			{
				get
				{
					if( m_Value == null )
					{
						return "0";
					}
					return m_Value.Length.ToString();
				}
				set
				{
				}
			}

			/// <summary>
			/// Each array item is serialized as its own repeated Value element, with no wrapping
			/// element. The getter hands out the live array, so writing into it changes this object
			/// directly.
			/// </summary>
			[XmlElementAttribute("Value")]
			public string[] Value
			{
				get
				{
					return m_Value;
				}
				set
				{
					m_Value = value;
				}
			}

		}
		/// <summary>
		/// Holds the same Protect/Value pair as BackgroundRemovalType, plus a nested selection item
		/// that stays null unless it is assigned.
		/// </summary>
		public class ChangePermissionLevelSetting
		{
			string m_Protect;
			string m_Value;
			ChangePermissionLevelSelectionItem m_ChangePermissionLevelSelectionItem;
			public ChangePermissionLevelSetting()
			{
				m_ChangePermissionLevelSelectionItem = null;
			}

			/// <summary>
			/// Makes a deep copy. The nested selection item is cloned, which in turn clones its
			/// list and that list's array, so no level is shared with the source.
			/// </summary>
			public ChangePermissionLevelSetting Clone()
			{
				ChangePermissionLevelSetting temp = new ChangePermissionLevelSetting();
				temp.Protect = m_Protect; 
				temp.Value = m_Value; 
				if( m_ChangePermissionLevelSelectionItem != null )
				{
					temp.ChangePermissionLevelSelectionItem = m_ChangePermissionLevelSelectionItem.Clone();
				}
				return temp;
			}

			/// <summary>
			/// Compares Protect, then Value, then the nested item through its own Equals, returning
			/// false at the first difference.
			/// </summary>
			public bool Equals(ChangePermissionLevelSetting obj)
			{
				if( obj != null )
				{
					if( (m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null) )
					{
						return false;
					}
					if( m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect) )
					{
						return false;
					}
					if( (m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null) )
					{
						return false;
					}
					if( m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value) )
					{
						return false;
					}
					if( (m_ChangePermissionLevelSelectionItem == null && obj.ChangePermissionLevelSelectionItem != null) || (m_ChangePermissionLevelSelectionItem != null && obj.ChangePermissionLevelSelectionItem == null) )
					{
						return false;
					}
					if( m_ChangePermissionLevelSelectionItem != null && obj.ChangePermissionLevelSelectionItem != null && !obj.ChangePermissionLevelSelectionItem.Equals(m_ChangePermissionLevelSelectionItem) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string Protect
			{
				get
				{
					return m_Protect;
				}
				set
				{
					m_Protect = value;
				}
			}

			public string Value
			{
				get
				{
					return m_Value;
				}
				set
				{
					m_Value = value;
				}
			}

			public ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem
			{
				get
				{
					return m_ChangePermissionLevelSelectionItem;
				}
				set
				{
					m_ChangePermissionLevelSelectionItem = value;
				}
			}

		}
		/// <summary>
		/// Behaves the same way as BackgroundRemovalTypeList, but its items are serialized as
		/// repeated ChangePermissionLevel elements.
		/// </summary>
		public class ChangePermissionLevelList
		{
			string[] m_ChangePermissionLevel;
			public ChangePermissionLevelList()
			{
			}

			public ChangePermissionLevelList Clone()
			{
				ChangePermissionLevelList temp = new ChangePermissionLevelList();
				if( m_ChangePermissionLevel != null )
				{
					temp.ChangePermissionLevel = new string[m_ChangePermissionLevel.Length];
					for( int i = 0; i < m_ChangePermissionLevel.Length; i++ )
					{
						temp.ChangePermissionLevel[i] = m_ChangePermissionLevel[i];
					}
				}
				return temp;
			}

			public bool Equals(ChangePermissionLevelList obj)
			{
				if( obj != null )
				{
					if( obj != null )
					{
						if( m_ChangePermissionLevel == null && obj.ChangePermissionLevel != null || m_ChangePermissionLevel != null && obj.ChangePermissionLevel == null )
						{
							return false;
						}
						if( m_ChangePermissionLevel != null && obj.ChangePermissionLevel != null )
						{
							if( m_ChangePermissionLevel.Length != obj.ChangePermissionLevel.Length )
							{
								return false;
							}
							for( int i = 0; i < m_ChangePermissionLevel.Length; i++ )
							{
								if( m_ChangePermissionLevel[i] == null && obj.ChangePermissionLevel[i] != null || m_ChangePermissionLevel[i] != null && obj.ChangePermissionLevel[i] == null )
								{
									return false;
								}
								if( m_ChangePermissionLevel[i] != null && obj.ChangePermissionLevel[i] != null && !obj.ChangePermissionLevel[i].Equals(m_ChangePermissionLevel[i]) )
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
			/// Returns the new item's index, which is one less than the new length.
			/// </summary>
			public int Add( string target )
			{
				if( m_ChangePermissionLevel == null )
				{
					m_ChangePermissionLevel = new string[0];
				}

				string[] temp = new string[m_ChangePermissionLevel.Length + 1];
				for( int i = 0; i < m_ChangePermissionLevel.Length; i++ )
				{
					if( m_ChangePermissionLevel[i] != null )
					{
						temp[i] = m_ChangePermissionLevel[i];
					}
				}
				temp[m_ChangePermissionLevel.Length] = target;
				m_ChangePermissionLevel = temp;

				return m_ChangePermissionLevel.Length - 1;
			}

			/// <summary>
			/// An invalid index leaves the array untouched, and the caller gets no signal that
			/// nothing was removed.
			/// </summary>
			public void RemoveAt( int target )
			{
				if( m_ChangePermissionLevel == null )
				{
					return;
				}
				if( target < 0 || target >= m_ChangePermissionLevel.Length )
				{
					return;
				}

				int skip = 0;
				string[] temp = new string[m_ChangePermissionLevel.Length - 1];
				for( int i = 0; i < m_ChangePermissionLevel.Length; i++ )
				{
					if( target != i )
					{
						if( m_ChangePermissionLevel[i] != null && skip < temp.Length )
						{
							temp[skip] = m_ChangePermissionLevel[i];
						}
						skip++;
					}
				}
				m_ChangePermissionLevel = temp;

				return;
			}

			public string ArraySize
			{
				get
				{
					if( m_ChangePermissionLevel == null )
					{
						return "0";
					}
					return m_ChangePermissionLevel.Length.ToString();
				}
				set
				{
				}
			}

			[XmlElementAttribute("ChangePermissionLevel")]
			public string[] ChangePermissionLevel
			{
				get
				{
					return m_ChangePermissionLevel;
				}
				set
				{
					m_ChangePermissionLevel = value;
				}
			}

		}
		/// <summary>
		/// Holds only an optional ChangePermissionLevelList. Clone and Equals delegate to that list
		/// and treat a missing list as its own state.
		/// </summary>
		public class ChangePermissionLevelSelectionItem
		{
			ChangePermissionLevelList m_ChangePermissionLevelList;
			public ChangePermissionLevelSelectionItem()
			{
				m_ChangePermissionLevelList = null;
			}

			public ChangePermissionLevelSelectionItem Clone()
			{
				ChangePermissionLevelSelectionItem temp = new ChangePermissionLevelSelectionItem();
				if( m_ChangePermissionLevelList != null )
				{
					temp.ChangePermissionLevelList = m_ChangePermissionLevelList.Clone();
				}
				return temp;
			}

			public bool Equals(ChangePermissionLevelSelectionItem obj)
			{
				if( obj != null )
				{
					if( (m_ChangePermissionLevelList == null && obj.ChangePermissionLevelList != null) || (m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList == null) )
					{
						return false;
					}
					if( m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList != null && !obj.ChangePermissionLevelList.Equals(m_ChangePermissionLevelList) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public ChangePermissionLevelList ChangePermissionLevelList
			{
				get
				{
					return m_ChangePermissionLevelList;
				}
				set
				{
					m_ChangePermissionLevelList = value;
				}
			}

		}
		/// <summary>
		/// A string-array list of ColorMode entries, with the same Add, RemoveAt, Clone and Equals
		/// behaviour as the other string lists here.
		/// </summary>
		public class ColorModeList
		{
			string[] m_ColorMode;
			public ColorModeList()
			{
			}

			public ColorModeList Clone()
			{
				ColorModeList temp = new ColorModeList();
				if( m_ColorMode != null )
				{
					temp.ColorMode = new string[m_ColorMode.Length];
					for( int i = 0; i < m_ColorMode.Length; i++ )
					{
						temp.ColorMode[i] = m_ColorMode[i];
					}
				}
				return temp;
			}

			public bool Equals(ColorModeList obj)
			{
				if( obj != null )
				{
					if( obj != null )
					{
						if( m_ColorMode == null && obj.ColorMode != null || m_ColorMode != null && obj.ColorMode == null )
						{
							return false;
						}
						if( m_ColorMode != null && obj.ColorMode != null )
						{
							if( m_ColorMode.Length != obj.ColorMode.Length )
							{
								return false;
							}
							for( int i = 0; i < m_ColorMode.Length; i++ )
							{
								if( m_ColorMode[i] == null && obj.ColorMode[i] != null || m_ColorMode[i] != null && obj.ColorMode[i] == null )
								{
									return false;
								}
								if( m_ColorMode[i] != null && obj.ColorMode[i] != null && !obj.ColorMode[i].Equals(m_ColorMode[i]) )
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

			public int Add( string target )
			{
				if( m_ColorMode == null )
				{
					m_ColorMode = new string[0];
				}

				string[] temp = new string[m_ColorMode.Length + 1];
				for( int i = 0; i < m_ColorMode.Length; i++ )
				{
					if( m_ColorMode[i] != null )
					{
						temp[i] = m_ColorMode[i];
					}
				}
				temp[m_ColorMode.Length] = target;
				m_ColorMode = temp;

				return m_ColorMode.Length - 1;
			}

			public void RemoveAt( int target )
			{
				if( m_ColorMode == null )
				{
					return;
				}
				if( target < 0 || target >= m_ColorMode.Length )
				{
					return;
				}

				int skip = 0;
				string[] temp = new string[m_ColorMode.Length - 1];
				for( int i = 0; i < m_ColorMode.Length; i++ )
				{
					if( target != i )
					{
						if( m_ColorMode[i] != null && skip < temp.Length )
						{
							temp[skip] = m_ColorMode[i];
						}
						skip++;
					}
				}
				m_ColorMode = temp;

				return;
			}

			public string ArraySize
			{
				get
				{
					if( m_ColorMode == null )
					{
						return "0";
					}
					return m_ColorMode.Length.ToString();
				}
				set
				{
				}
			}

			[XmlElementAttribute("ColorMode")]
			public string[] ColorMode
			{
				get
				{
					return m_ColorMode;
				}
				set
				{
					m_ColorMode = value;
				}
			}

		}
		/// <summary>
		/// Wraps an optional ColorModeList the same way ChangePermissionLevelSelectionItem wraps
		/// its list.
		/// </summary>
		public class ColorSelectionItem
		{
			ColorModeList m_ColorModeList;
			public ColorSelectionItem()
			{
				m_ColorModeList = null;
			}

			public ColorSelectionItem Clone()
			{
				ColorSelectionItem temp = new ColorSelectionItem();
				if( m_ColorModeList != null )
				{
					temp.ColorModeList = m_ColorModeList.Clone();
				}
				return temp;
			}

			public bool Equals(ColorSelectionItem obj)
			{
				if( obj != null )
				{
					if( (m_ColorModeList == null && obj.ColorModeList != null) || (m_ColorModeList != null && obj.ColorModeList == null) )
					{
						return false;
					}
					if( m_ColorModeList != null && obj.ColorModeList != null && !obj.ColorModeList.Equals(m_ColorModeList) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public ColorModeList ColorModeList
			{
				get
				{
					return m_ColorModeList;
				}
				set
				{
					m_ColorModeList = value;
				}
			}

		}
		/// <summary>
		/// Value is declared before Protect, so Clone and Equals handle Value first. The nested
		/// ColorSelectionItem is null until assigned.
		/// </summary>
		public class ColorSetting
		{
			string m_Value;
			string m_Protect;
			ColorSelectionItem m_ColorSelectionItem;
			public ColorSetting()
			{
				m_ColorSelectionItem = null;
			}

			public ColorSetting Clone()
			{
				ColorSetting temp = new ColorSetting();
				temp.Value = m_Value; 
				temp.Protect = m_Protect; 
				if( m_ColorSelectionItem != null )
				{
					temp.ColorSelectionItem = m_ColorSelectionItem.Clone();
				}
				return temp;
			}

			public bool Equals(ColorSetting obj)
			{
				if( obj != null )
				{
					if( (m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null) )
					{
						return false;
					}
					if( m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value) )
					{
						return false;
					}
					if( (m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null) )
					{
						return false;
					}
					if( m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect) )
					{
						return false;
					}
					if( (m_ColorSelectionItem == null && obj.ColorSelectionItem != null) || (m_ColorSelectionItem != null && obj.ColorSelectionItem == null) )
					{
						return false;
					}
					if( m_ColorSelectionItem != null && obj.ColorSelectionItem != null && !obj.ColorSelectionItem.Equals(m_ColorSelectionItem) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string Value
			{
				get
				{
					return m_Value;
				}
				set
				{
					m_Value = value;
				}
			}

			public string Protect
			{
				get
				{
					return m_Protect;
				}
				set
				{
					m_Protect = value;
				}
			}

			public ColorSelectionItem ColorSelectionItem
			{
				get
				{
					return m_ColorSelectionItem;
				}
				set
				{
					m_ColorSelectionItem = value;
				}
			}

		}
		/// <summary>
		/// X and Y are kept as strings with no parsing or range check, so any text, including null,
		/// round-trips unchanged. Equals compares the text itself, so "10" and "10.0" are
		/// different.
		/// </summary>
		public class CustomSize
		{
			string m_X;
			string m_Y;
			public CustomSize()
			{
			}

			public CustomSize Clone()
			{
				CustomSize temp = new CustomSize();
				temp.X = m_X; 
				temp.Y = m_Y; 
				return temp;
			}

			public bool Equals(CustomSize obj)
			{
				if( obj != null )
				{
					if( (m_X == null && obj.X != null) || (m_X != null && obj.X == null) )
					{
						return false;
					}
					if( m_X != null && obj.X != null && !obj.X.Equals(m_X) )
					{
						return false;
					}
					if( (m_Y == null && obj.Y != null) || (m_Y != null && obj.Y == null) )
					{
						return false;
					}
					if( m_Y != null && obj.Y != null && !obj.Y.Equals(m_Y) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string X
			{
				get
				{
					return m_X;
				}
				set
				{
					m_X = value;
				}
			}

			public string Y
			{
				get
				{
					return m_Y;
				}
				set
				{
					m_Y = value;
				}
			}

		}
	}
}
