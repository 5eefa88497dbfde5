using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// List of FileType.
	/// </summary>
	public class FileTypeList
	{
		/// <summary>
		/// Null and an empty array are different states. Equals treats them as unequal, and
		/// ArraySize reports "0" for both.
		/// </summary>
		private string[] m_FileType;           // Value that can be set as value
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public FileTypeList()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public FileTypeList Clone()
		{
			FileTypeList cList = new FileTypeList();
			if ( m_FileType != null )
			{
				cList.FileType = new string[m_FileType.Length];
				for ( int i = 0; i < m_FileType.Length; i++ )
				{
					cList.FileType[i] = m_FileType[i];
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
		public bool Equals( FileTypeList obj )
		{
			if ( obj != null )
			{
				if ( obj != null)
				{
					if((m_FileType == null && obj.FileType != null) ||
						(m_FileType != null && obj.FileType == null))
					{
						return false;
					}
					if((m_FileType != null) && (obj.FileType != null))
					{
						if(m_FileType.Length != obj.FileType.Length)
						{
							return false;
						}
					
						for(int i = 0; i < m_FileType.Length; i++ )
						{
							if(m_FileType[i] == null && obj.FileType[i] != null ||
								m_FileType[i] != null && obj.FileType[i] == null)
							{
								return false;
							}
							
							if(m_FileType[i] != null && obj.FileType[i] != null)
							{
								if(!obj.FileType[i].Equals(m_FileType[i]))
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
		/// Add the element of the argument to the array FileType
		/// </summary>
		/// <param name="target">String to add</param>
		/// <returns>The final element number of the array after the argument is added</returns>
		public int Add( String target )
		{
			if ( m_FileType == null )
			{
				m_FileType = new string[0];
			}
			string[] newArray  = new string[m_FileType.Length + 1];
			for ( int i = 0; i < m_FileType.Length; i++ )
			{
				if ( m_FileType[i] != null )
				{
					newArray[i] = m_FileType[i];
				}
			}
			newArray[m_FileType.Length] = target;
			
			m_FileType = newArray;
						
			return( m_FileType.Length - 1 );
		}

		/// <summary>
		/// Delete target from array FileType
		/// </summary>
		/// <param name="target">Delete the index of elements from the array</param>
		public void RemoveAt( int target )
		{
			if ( m_FileType == null ) return;
			if ( target < 0 || target >= m_FileType.Length ) return;
				
			int j = 0;
			string[] newArray = new string[m_FileType.Length - 1];
			for ( int i = 0; i < m_FileType.Length; i++ ) 
			{
				if ( target != i )
				{
					if ( m_FileType[i] != null && j < newArray.Length )
					{
						newArray[j] = m_FileType[i];
					}
					j++;
				}
			}
			m_FileType = newArray;
		}

		/// <summary>
		/// Get FileTypeList elements count
		/// </summary>
		/// <returns>The number of elements in the array</returns>
		public string ArraySize
		{
			set { ;}
			get 
			{
				if (m_FileType == null) return "0";
				return m_FileType.Length.ToString(); 
			}
		}
		
		/// <summary>
		/// Properties of FileType
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlElement("FileType")]
		public string[] FileType
		{
			set { m_FileType = value; }
			get { return m_FileType; }
		}
	}
}
