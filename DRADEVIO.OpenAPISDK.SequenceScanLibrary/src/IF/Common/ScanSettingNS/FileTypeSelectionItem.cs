using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// FileTypeSelectionItem
	/// </summary>
	public class FileTypeSelectionItem
	{
		/// <summary>
		/// Wraps the list of allowed file types. The list may be null, meaning no list was
		/// supplied.
		/// </summary>
		private FileTypeList m_FileTypeList;  // List of available values

		/// <summary>
		/// Default constructor
		/// </summary>
		public FileTypeSelectionItem()
		{
			m_FileTypeList = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public FileTypeSelectionItem Clone()
		{
			FileTypeSelectionItem cList = new FileTypeSelectionItem();
			if ( m_FileTypeList != null )
			{
				cList.FileTypeList = m_FileTypeList.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( FileTypeSelectionItem obj )
		{
			if ( obj != null)
			{
					
				#region FileTypeList
				// This rejects a one-sided null first, so the list Equals below never gets a null
				// argument.
				if(m_FileTypeList == null && obj.FileTypeList != null ||
					m_FileTypeList != null && obj.FileTypeList == null)
				{
					return false;
				}
				if(m_FileTypeList != null && obj.FileTypeList != null)
				{
					if(!obj.FileTypeList.Equals(m_FileTypeList))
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
		/// Properties of FileTypeList
		/// </summary>
		public FileTypeList FileTypeList
		{
			set { m_FileTypeList = value; }
			get { return m_FileTypeList; }
		}
	}
}
