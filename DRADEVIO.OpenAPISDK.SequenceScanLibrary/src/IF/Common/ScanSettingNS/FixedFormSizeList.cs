using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// List of FixedFormSize.
	/// </summary>
	public class FixedFormSizeList
	{
		/// <summary>
		/// Null and an empty array are different states. Equals treats them as unequal, and
		/// ArraySize reports "0" for both.
		/// </summary>
		private string[] m_FixedFormSize;      // Value that can be set as value
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public FixedFormSizeList()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public FixedFormSizeList Clone()
		{
			FixedFormSizeList cList = new FixedFormSizeList();
			if ( m_FixedFormSize != null )
			{
				cList.FixedFormSize = new string[m_FixedFormSize.Length];
				for ( int i = 0; i < m_FixedFormSize.Length; i++ )
				{
					cList.FixedFormSize[i] = m_FixedFormSize[i];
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
		public bool Equals( FixedFormSizeList obj )
		{
			if ( obj != null )
			{
				if ( obj != null)
				{
					if((m_FixedFormSize == null && obj.FixedFormSize != null) ||
						(m_FixedFormSize != null && obj.FixedFormSize == null))
					{
						return false;
					}
					if((m_FixedFormSize != null) && (obj.FixedFormSize != null))
					{
						if(m_FixedFormSize.Length != obj.FixedFormSize.Length)
						{
							return false;
						}
					
						for(int i = 0; i < m_FixedFormSize.Length; i++ )
						{
							if(m_FixedFormSize[i] == null && obj.FixedFormSize[i] != null ||
								m_FixedFormSize[i] != null && obj.FixedFormSize[i] == null)
							{
								return false;
							}
							
							if(m_FixedFormSize[i] != null && obj.FixedFormSize[i] != null)
							{
								if(!obj.FixedFormSize[i].Equals(m_FixedFormSize[i]))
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
		/// Add the element of the argument to the array FixedFormSize
		/// </summary>
		/// <param name="target">String to add</param>
		/// <returns>The final element number of the array after the argument is added</returns>
		public int Add( String target )
		{
			if ( m_FixedFormSize == null )
			{
				m_FixedFormSize = new string[0];
			}
			string[] newArray  = new string[m_FixedFormSize.Length + 1];
			for ( int i = 0; i < m_FixedFormSize.Length; i++ )
			{
				if ( m_FixedFormSize[i] != null )
				{
					newArray[i] = m_FixedFormSize[i];
				}
			}
			newArray[m_FixedFormSize.Length] = target;
			
			m_FixedFormSize = newArray;
						
			return( m_FixedFormSize.Length - 1 );
		}

		/// <summary>
		/// Delete target from array FixedFormSize
		/// </summary>
		/// <param name="target">Delete the index of elements from the array</param>
		public void RemoveAt( int target )
		{
			if ( m_FixedFormSize == null ) return;
			if ( target < 0 || target >= m_FixedFormSize.Length ) return;
				
			int j = 0;
			string[] newArray = new string[m_FixedFormSize.Length - 1];
			for ( int i = 0; i < m_FixedFormSize.Length; i++ ) 
			{
				if ( target != i )
				{
					if ( m_FixedFormSize[i] != null && j < newArray.Length )
					{
						newArray[j] = m_FixedFormSize[i];
					}
					j++;
				}
			}
			m_FixedFormSize = newArray;
		}

		/// <summary>
		/// Get FixedFormSizeList elements count
		/// </summary>
		/// <returns>The number of elements in the array</returns>
		public string ArraySize
		{
			set { ;}
			get 
			{
				if (m_FixedFormSize == null) return "0";
				return m_FixedFormSize.Length.ToString(); 
			}
		}
		
		/// <summary>
		/// Properties of FixedFormSize
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlElement("FixedFormSize")]
		public string[] FixedFormSize
		{
			set { m_FixedFormSize = value; }
			get { return m_FixedFormSize; }
		}
	}
}
