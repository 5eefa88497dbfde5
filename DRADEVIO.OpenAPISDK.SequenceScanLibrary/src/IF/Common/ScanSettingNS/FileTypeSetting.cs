using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// FileTypeSetting
	/// </summary>
	public class FileTypeSetting
	{
		/// <summary>
		/// The selection item and page settings may each be null. Clone and Equals allow for either
		/// being absent.
		/// </summary>
		private string m_Value;              // Value
		private string m_Protect;            // Value lock attribute
		private FileTypeSelectionItem m_FileTypeSelectionItem;// Selection item
		private PageSetting m_PageSetting;   // Setting details

		/// <summary>
		/// Default constructor
		/// </summary>
		public FileTypeSetting()
		{
			m_FileTypeSelectionItem = null;
			m_PageSetting = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public FileTypeSetting Clone()
		{
			FileTypeSetting cList = new FileTypeSetting();
			cList.Value = m_Value;
			cList.Protect = m_Protect;
			if ( m_FileTypeSelectionItem != null )
			{
				cList.FileTypeSelectionItem = m_FileTypeSelectionItem.Clone();
			}
			if ( m_PageSetting != null )
			{
				// This relies on PageSetting.Clone for the depth of that copy.
				cList.PageSetting = m_PageSetting.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( FileTypeSetting obj )
		{
			if ( obj != null)
			{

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
					
				#region FileTypeSelectionItem
				// A missing selection item does not equal one that is present, even if that one
				// holds no list.
				if(m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null ||
					m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null)
				{
					return false;
				}
				if(m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null)
				{
					if(!obj.FileTypeSelectionItem.Equals(m_FileTypeSelectionItem))
					{
						return false;
					}
				}
				#endregion
					
				#region PageSetting
				if(m_PageSetting == null && obj.PageSetting != null ||
					m_PageSetting != null && obj.PageSetting == null)
				{
					return false;
				}
				if(m_PageSetting != null && obj.PageSetting != null)
				{
					// Page settings count as equal by PageSetting.Equals, not by reference.
					if(!obj.PageSetting.Equals(m_PageSetting))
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
		
		/// <summary>
		/// Properties of FileTypeSelectionItem
		/// </summary>
		public FileTypeSelectionItem FileTypeSelectionItem
		{
			set { m_FileTypeSelectionItem = value; }
			get { return m_FileTypeSelectionItem; }
		}
		
		/// <summary>
		/// Properties of PageSetting
		/// </summary>
		public PageSetting PageSetting
		{
			set { m_PageSetting = value; }
			get { return m_PageSetting; }
		}
	}
}
