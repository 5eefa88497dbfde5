using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// EncryptionType
	/// </summary>
	public class EncryptionType
	{
		/// <summary>
		/// Password stays null until it is assigned. Clone and Equals both allow for a missing
		/// Password.
		/// </summary>
		private string m_Protect;            // Value lock attribute
		private Password m_Password;         // string type

		/// <summary>
		/// Default constructor
		/// </summary>
		public EncryptionType()
		{
			m_Password = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public EncryptionType Clone()
		{
			EncryptionType cList = new EncryptionType();
			cList.Protect = m_Protect;
			if ( m_Password != null )
			{
				cList.Password = m_Password.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( EncryptionType obj )
		{
			if ( obj != null)
			{

				#region Protect
				if(m_Protect == null && obj.Protect != null ||
					m_Protect != null && obj.Protect == null)
				{
					return false;
				}
				if(m_Protect != null && obj.Protect != null)
				{
					if(!obj.Protect.Equals(m_Protect))
					{
						return false;
					}
				}
				#endregion
					
				#region Password
				// This rejects a one-sided null first so that Password.Equals is only called with
				// both sides present.
				if(m_Password == null && obj.Password != null ||
					m_Password != null && obj.Password == null)
				{
					return false;
				}
				if(m_Password != null && obj.Password != null)
				{
					if(!obj.Password.Equals(m_Password))
					{
						return false;
					}
				}
				#endregion

				// All elements have been properly matched
				return true;
			}
			// The target object is NULL
			return false;
		}
		
		/// <summary>
		/// Properties of Protect
		/// </summary>
		public string Protect
		{
			set { m_Protect = value; }
			get { return m_Protect; }
		}
		
		/// <summary>
		/// Properties of Password
		/// </summary>
		public Password Password
		{
			set { m_Password = value; }
			get { return m_Password; }
		}
	}
}
