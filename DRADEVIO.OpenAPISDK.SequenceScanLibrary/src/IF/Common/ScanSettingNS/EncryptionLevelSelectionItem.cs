using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// EncryptionLevelSelectionItem
	/// </summary>
	public class EncryptionLevelSelectionItem
	{
		private EncryptionLevelList m_EncryptionLevelList;  // List of available values

		/// <summary>
		/// Default constructor
		/// </summary>
		public EncryptionLevelSelectionItem()
		{
			m_EncryptionLevelList = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public EncryptionLevelSelectionItem Clone()
		{
			EncryptionLevelSelectionItem cList = new EncryptionLevelSelectionItem();
			if ( m_EncryptionLevelList != null )
			{
				cList.EncryptionLevelList = m_EncryptionLevelList.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( EncryptionLevelSelectionItem obj )
		{
			if ( obj != null)
			{
					
				#region EncryptionLevelList
				// This rejects a one-sided null first, so the list Equals below always receives a
				// non-null argument.
				if(m_EncryptionLevelList == null && obj.EncryptionLevelList != null ||
					m_EncryptionLevelList != null && obj.EncryptionLevelList == null)
				{
					return false;
				}
				if(m_EncryptionLevelList != null && obj.EncryptionLevelList != null)
				{
					if(!obj.EncryptionLevelList.Equals(m_EncryptionLevelList))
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
		/// Properties of EncryptionLevelList
		/// </summary>
		public EncryptionLevelList EncryptionLevelList
		{
			set { m_EncryptionLevelList = value; }
			get { return m_EncryptionLevelList; }
		}
	}
}
