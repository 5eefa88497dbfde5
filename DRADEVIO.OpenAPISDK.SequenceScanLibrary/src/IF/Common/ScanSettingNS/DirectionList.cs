using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// List of Direction.
	/// </summary>
	public class DirectionList
	{
		/// <summary>
		/// Null and an empty array are different states. Equals treats them as unequal, and
		/// ArraySize reports "0" for both.
		/// </summary>
		private string[] m_Direction;          // Value that can be set as value
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public DirectionList()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public DirectionList Clone()
		{
			DirectionList cList = new DirectionList();
			if ( m_Direction != null )
			{
				cList.Direction = new string[m_Direction.Length];
				for ( int i = 0; i < m_Direction.Length; i++ )
				{
					cList.Direction[i] = m_Direction[i];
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
		public bool Equals( DirectionList obj )
		{
			if ( obj != null )
			{
				if ( obj != null)
				{
					if((m_Direction == null && obj.Direction != null) ||
						(m_Direction != null && obj.Direction == null))
					{
						return false;
					}
					if((m_Direction != null) && (obj.Direction != null))
					{
						if(m_Direction.Length != obj.Direction.Length)
						{
							return false;
						}
					
						for(int i = 0; i < m_Direction.Length; i++ )
						{
							if(m_Direction[i] == null && obj.Direction[i] != null ||
								m_Direction[i] != null && obj.Direction[i] == null)
							{
								return false;
							}
							
							if(m_Direction[i] != null && obj.Direction[i] != null)
							{
								if(!obj.Direction[i].Equals(m_Direction[i]))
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
		/// Add the element of the argument to the array Direction
		/// </summary>
		/// <param name="target">String to add</param>
		/// <returns>The final element number of the array after the argument is added</returns>
		public int Add( String target )
		{
			if ( m_Direction == null )
			{
				// A null array becomes empty first, so the first Add returns index 0.
				m_Direction = new string[0];
			}
			string[] newArray  = new string[m_Direction.Length + 1];
			for ( int i = 0; i < m_Direction.Length; i++ )
			{
				if ( m_Direction[i] != null )
				{
					newArray[i] = m_Direction[i];
				}
			}
			newArray[m_Direction.Length] = target;
			
			m_Direction = newArray;
						
			return( m_Direction.Length - 1 );
		}

		/// <summary>
		/// Delete target from array Direction
		/// </summary>
		/// <param name="target">Delete the index of elements from the array</param>
		public void RemoveAt( int target )
		{
			if ( m_Direction == null ) return;
			if ( target < 0 || target >= m_Direction.Length ) return;
				
			int j = 0;
			string[] newArray = new string[m_Direction.Length - 1];
			for ( int i = 0; i < m_Direction.Length; i++ ) 
			{
				if ( target != i )
				{
					if ( m_Direction[i] != null && j < newArray.Length )
					{
						newArray[j] = m_Direction[i];
					}
					j++;
				}
			}
			m_Direction = newArray;
		}

		/// <summary>
		/// Get DirectionList elements count
		/// </summary>
		/// <returns>The number of elements in the array</returns>
		public string ArraySize
		{
			set { ;}
			get 
			{
				if (m_Direction == null) return "0";
				return m_Direction.Length.ToString(); 
			}
		}
		
		/// <summary>
		/// Properties of Direction
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlElement("Direction")]
		public string[] Direction
		{
			set { m_Direction = value; }
			get { return m_Direction; }
		}
	}
}
