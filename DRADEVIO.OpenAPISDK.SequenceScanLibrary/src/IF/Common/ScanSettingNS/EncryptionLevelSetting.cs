using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// EncryptionLevelSetting
	/// </summary>
	public class EncryptionLevelSetting
	{
		/// <summary>
		/// The selection item stays null until it is assigned. Clone and Equals both allow for that
		/// null.
		/// </summary>
		private string m_Protect;            // Value lock attribute
		private string m_Value;              // Value
		private EncryptionLevelSelectionItem m_EncryptionLevelSelectionItem;// Selection item

		/// <summary>
		/// Default constructor
		/// </summary>
		public EncryptionLevelSetting()
		{
			m_EncryptionLevelSelectionItem = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public EncryptionLevelSetting Clone()
		{
			EncryptionLevelSetting cList = new EncryptionLevelSetting();
			cList.Protect = m_Protect;
			cList.Value = m_Value;
			if ( m_EncryptionLevelSelectionItem != null )
			{
				// This is a deep copy. The nested Clone copies the level array as well.
				cList.EncryptionLevelSelectionItem = m_EncryptionLevelSelectionItem.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( EncryptionLevelSetting obj )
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
					
				#region EncryptionLevelSelectionItem
				// A missing selection item does not equal an empty one, because only both-null
				// passes this check.
				if(m_EncryptionLevelSelectionItem == null && obj.EncryptionLevelSelectionItem != null ||
					m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem == null)
				{
					return false;
				}
				if(m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem != null)
				{
					// This delegates to the nested Equals, which compares the allowed levels item
					// by item and in order.
					if(!obj.EncryptionLevelSelectionItem.Equals(m_EncryptionLevelSelectionItem))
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
		
		/// <summary>
		/// Properties of EncryptionLevelSelectionItem
		/// </summary>
		public EncryptionLevelSelectionItem EncryptionLevelSelectionItem
		{
			set { m_EncryptionLevelSelectionItem = value; }
			get { return m_EncryptionLevelSelectionItem; }
		}
	}
}
