using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// EncryptionTarget
	/// </summary>
	public class EncryptionTarget
	{
		/// <summary>
		/// Holds a lock flag and a value as strings, copied and compared like the other setting
		/// objects.
		/// </summary>
		private string m_Protect;            // Value lock attribute
		private string m_Value;              // Value
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public EncryptionTarget()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public EncryptionTarget Clone()
		{
			EncryptionTarget cList = new EncryptionTarget();
			cList.Protect = m_Protect;
			cList.Value = m_Value;
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( EncryptionTarget obj )
		{
			if ( obj != null)
			{

				#region Protect
				// Checking for a one-sided null first keeps the Equals call below from ever
				// running on a null reference.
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
					
				#region Value
				if(m_Value == null && obj.Value != null ||
					m_Value != null && obj.Value == null)
				{
					return false;
				}
				if(m_Value != null && obj.Value != null)
				{
					if(!obj.Value.Equals(m_Value))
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
		/// Properties of Value
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
	}
}
