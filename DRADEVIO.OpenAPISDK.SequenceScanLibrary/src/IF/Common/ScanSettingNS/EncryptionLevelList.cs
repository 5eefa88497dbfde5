using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// List of EncryptionLevel.
	/// </summary>
	public class EncryptionLevelList
	{
		/// <summary>
		/// Null and an empty array are different states. Equals treats them as unequal, while
		/// ArraySize gives "0" for both.
		/// </summary>
		private string[] m_EncryptionLevel;    // Value that can be set as value
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public EncryptionLevelList()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public EncryptionLevelList Clone()
		{
			EncryptionLevelList cList = new EncryptionLevelList();
			if ( m_EncryptionLevel != null )
			{
				cList.EncryptionLevel = new string[m_EncryptionLevel.Length];
				for ( int i = 0; i < m_EncryptionLevel.Length; i++ )
				{
					cList.EncryptionLevel[i] = m_EncryptionLevel[i];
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
		public bool Equals( EncryptionLevelList obj )
		{
			if ( obj != null )
			{
				if ( obj != null)
				{
					if((m_EncryptionLevel == null && obj.EncryptionLevel != null) ||
						(m_EncryptionLevel != null && obj.EncryptionLevel == null))
					{
						return false;
					}
					if((m_EncryptionLevel != null) && (obj.EncryptionLevel != null))
					{
						if(m_EncryptionLevel.Length != obj.EncryptionLevel.Length)
						{
							return false;
						}
					
						for(int i = 0; i < m_EncryptionLevel.Length; i++ )
						{
							if(m_EncryptionLevel[i] == null && obj.EncryptionLevel[i] != null ||
								m_EncryptionLevel[i] != null && obj.EncryptionLevel[i] == null)
							{
								return false;
							}
							
							if(m_EncryptionLevel[i] != null && obj.EncryptionLevel[i] != null)
							{
								if(!obj.EncryptionLevel[i].Equals(m_EncryptionLevel[i]))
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
		/// Add the element of the argument to the array EncryptionLevel
		/// </summary>
		/// <param name="target">String to add</param>
		/// <returns>The final element number of the array after the argument is added</returns>
		public int Add( String target )
		{
			if ( m_EncryptionLevel == null )
			{
				// Starting from an empty array makes the first Add return index 0.
				m_EncryptionLevel = new string[0];
			}
			string[] newArray  = new string[m_EncryptionLevel.Length + 1];
			for ( int i = 0; i < m_EncryptionLevel.Length; i++ )
			{
				if ( m_EncryptionLevel[i] != null )
				{
					newArray[i] = m_EncryptionLevel[i];
				}
			}
			newArray[m_EncryptionLevel.Length] = target;
			
			m_EncryptionLevel = newArray;
						
			return( m_EncryptionLevel.Length - 1 );
		}

		/// <summary>
		/// Delete target from array EncryptionLevel
		/// </summary>
		/// <param name="target">Delete the index of elements from the array</param>
		public void RemoveAt( int target )
		{
			if ( m_EncryptionLevel == null ) return;
			if ( target < 0 || target >= m_EncryptionLevel.Length ) return;
				
			int j = 0;
			string[] newArray = new string[m_EncryptionLevel.Length - 1];
			for ( int i = 0; i < m_EncryptionLevel.Length; i++ ) 
			{
				if ( target != i )
				{
					if ( m_EncryptionLevel[i] != null && j < newArray.Length )
					{
						newArray[j] = m_EncryptionLevel[i];
					}
					j++;
				}
			}
			m_EncryptionLevel = newArray;
		}

		/// <summary>
		/// Get EncryptionLevelList elements count
		/// </summary>
		/// <returns>The number of elements in the array</returns>
		public string ArraySize
		{
			set { ;}
			get 
			{
				if (m_EncryptionLevel == null) return "0";
				return m_EncryptionLevel.Length.ToString(); 
			}
		}
		
		/// <summary>
		/// Properties of EncryptionLevel
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlElement("EncryptionLevel")]
		public string[] EncryptionLevel
		{
			set { m_EncryptionLevel = value; }
			get { return m_EncryptionLevel; }
		}
	}
}
