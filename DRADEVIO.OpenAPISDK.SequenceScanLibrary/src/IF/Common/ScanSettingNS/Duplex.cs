using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// Duplex
	/// </summary>
	public class Duplex
	{
		private string m_Value;              // Value
		private string m_Protect;            // Value lock attribute
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public Duplex()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public Duplex Clone()
		{
			Duplex cList = new Duplex();
			cList.Value = m_Value;
			cList.Protect = m_Protect;
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( Duplex obj )
		{
			if ( obj != null)
			{

				#region Value
				// The one-sided null check must come before the Equals call so that the call never
				// runs on a null Value.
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

				// All elements have been properly matched
				return true;
			}
			// The target object is NULL
			return false;
		}

		/// <summary>
		/// Properties of Value
		/// </summary>
		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
		
		/// <summary>
		/// Properties of Protect
		/// </summary>
		public string Protect
		{
			set { m_Protect = value; }
			get { return m_Protect; }
		}
	}
}
