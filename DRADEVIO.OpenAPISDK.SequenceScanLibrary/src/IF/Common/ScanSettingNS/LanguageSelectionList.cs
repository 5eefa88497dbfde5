using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// List of LanguageSelection.
	/// </summary>
	public class LanguageSelectionList
	{
		/// <summary>
		/// Null and an empty array are different states. Equals treats them as unequal, and
		/// ArraySize reports "0" for both.
		/// </summary>
		private string[] m_LanguageSelection;  // Value that can be set as value
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public LanguageSelectionList()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public LanguageSelectionList Clone()
		{
			LanguageSelectionList cList = new LanguageSelectionList();
			if ( m_LanguageSelection != null )
			{
				cList.LanguageSelection = new string[m_LanguageSelection.Length];
				for ( int i = 0; i < m_LanguageSelection.Length; i++ )
				{
					cList.LanguageSelection[i] = m_LanguageSelection[i];
				}
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( LanguageSelectionList obj )
		{
			if ( obj != null )
			{
				if ( obj != null)
				{
					if((m_LanguageSelection == null && obj.LanguageSelection != null) ||
						(m_LanguageSelection != null && obj.LanguageSelection == null))
					{
						return false;
					}
					if((m_LanguageSelection != null) && (obj.LanguageSelection != null))
					{
						if(m_LanguageSelection.Length != obj.LanguageSelection.Length)
						{
							return false;
						}
					
						for(int i = 0; i < m_LanguageSelection.Length; i++ )
						{
							if(m_LanguageSelection[i] == null && obj.LanguageSelection[i] != null ||
								m_LanguageSelection[i] != null && obj.LanguageSelection[i] == null)
							{
								return false;
							}
							
							if(m_LanguageSelection[i] != null && obj.LanguageSelection[i] != null)
							{
								if(!obj.LanguageSelection[i].Equals(m_LanguageSelection[i]))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
	
				// All elements have been properly matched
				return true;
			}
			// The target object is NULL
			return false;
		}

		/// <summary>
		/// Add the element of the argument to the array LanguageSelection
		/// </summary>
		/// <param name="target">String to add</param>
		/// <returns>The final element number of the array after the argument is added</returns>
		public int Add( String target )
		{
			if ( m_LanguageSelection == null )
			{
				// An empty start makes the first Add return index 0.
				m_LanguageSelection = new string[0];
			}
			string[] newArray  = new string[m_LanguageSelection.Length + 1];
			for ( int i = 0; i < m_LanguageSelection.Length; i++ )
			{
				if ( m_LanguageSelection[i] != null )
				{
					newArray[i] = m_LanguageSelection[i];
				}
			}
			newArray[m_LanguageSelection.Length] = target;
			
			m_LanguageSelection = newArray;
						
			return( m_LanguageSelection.Length - 1 );
		}

		/// <summary>
		/// Delete target from array LanguageSelection
		/// </summary>
		/// <param name="target">Delete the index of elements from the array</param>
		public void RemoveAt( int target )
		{
			if ( m_LanguageSelection == null ) return;
			if ( target < 0 || target >= m_LanguageSelection.Length ) return;
				
			int j = 0;
			string[] newArray = new string[m_LanguageSelection.Length - 1];
			for ( int i = 0; i < m_LanguageSelection.Length; i++ ) 
			{
				if ( target != i )
				{
					if ( m_LanguageSelection[i] != null && j < newArray.Length )
					{
						newArray[j] = m_LanguageSelection[i];
					}
					j++;
				}
			}
			m_LanguageSelection = newArray;
		}

		/// <summary>
		/// Get LanguageSelectionList elements count
		/// </summary>
		/// <returns>The number of elements in the array</returns>
		public string ArraySize
		{
			set { ;}
			get 
			{
				if (m_LanguageSelection == null) return "0";
				return m_LanguageSelection.Length.ToString(); 
			}
		}
		
		/// <summary>
		/// Properties of LanguageSelection
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlElement("LanguageSelection")]
		public string[] LanguageSelection
		{
			set { m_LanguageSelection = value; }
			get { return m_LanguageSelection; }
		}
	}
}
