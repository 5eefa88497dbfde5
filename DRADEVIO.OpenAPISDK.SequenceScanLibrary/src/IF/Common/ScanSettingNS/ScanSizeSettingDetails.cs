using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// ScanSizeSettingDetails
	/// </summary>
	public class ScanSizeSettingDetails
	{
		/// <summary>
		/// Each of the three lists may be null independently. Clone and Equals handle each one
		/// separately.
		/// </summary>
		private FixedFormSizeList m_FixedFormSizeList;// List of selectable FixedFormSize values
		private ScanSizeVaueList m_ScanSizeVaueList;// List of selectable ScanSizeVaue values
		private PhotoSizeList m_PhotoSizeList;// List of selectable PhotoSize values

		/// <summary>
		/// Default constructor
		/// </summary>
		public ScanSizeSettingDetails()
		{
			m_FixedFormSizeList = null;
			m_ScanSizeVaueList = null;
			m_PhotoSizeList = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Self-copy object</returns>
		public ScanSizeSettingDetails Clone()
		{
			ScanSizeSettingDetails cList = new ScanSizeSettingDetails();
			if ( m_FixedFormSizeList != null )
			{
				cList.FixedFormSizeList = m_FixedFormSizeList.Clone();
			}
			if ( m_ScanSizeVaueList != null )
			{
				cList.ScanSizeVaueList = m_ScanSizeVaueList.Clone();
			}
			if ( m_PhotoSizeList != null )
			{
				cList.PhotoSizeList = m_PhotoSizeList.Clone();
			}
			return cList;
		}

		/// <summary>
		/// Compare the self-object and the argument-object.
		/// If both have the same value, the return value is returns true.
		/// </summary>
		/// <param name="obj">Target object (other objects)</param>
		/// <returns>Comparison results</returns>
		public bool Equals( ScanSizeSettingDetails obj )
		{
			if ( obj != null)
			{

				#region FixedFormSizeList
				// A null list does not equal an empty one. Only both-null passes this check.
				if(m_FixedFormSizeList == null && obj.FixedFormSizeList != null ||
					m_FixedFormSizeList != null && obj.FixedFormSizeList == null)
				{
					return false;
				}
				if(m_FixedFormSizeList != null && obj.FixedFormSizeList != null)
				{
					if(!obj.FixedFormSizeList.Equals(m_FixedFormSizeList))
					{
						return false;
					}
				}
				#endregion
					
				#region ScanSizeVaueList
				if(m_ScanSizeVaueList == null && obj.ScanSizeVaueList != null ||
					m_ScanSizeVaueList != null && obj.ScanSizeVaueList == null)
				{
					return false;
				}
				if(m_ScanSizeVaueList != null && obj.ScanSizeVaueList != null)
				{
					// This delegates to ScanSizeVaueList.Equals for this list's comparison rules.
					if(!obj.ScanSizeVaueList.Equals(m_ScanSizeVaueList))
					{
						return false;
					}
				}
				#endregion
					
				#region PhotoSizeList
				if(m_PhotoSizeList == null && obj.PhotoSizeList != null ||
					m_PhotoSizeList != null && obj.PhotoSizeList == null)
				{
					return false;
				}
				if(m_PhotoSizeList != null && obj.PhotoSizeList != null)
				{
					if(!obj.PhotoSizeList.Equals(m_PhotoSizeList))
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
		/// Properties of FixedFormSizeList
		/// </summary>
		public FixedFormSizeList FixedFormSizeList
		{
			set { m_FixedFormSizeList = value; }
			get { return m_FixedFormSizeList; }
		}
		
		/// <summary>
		/// Properties of ScanSizeVaueList
		/// </summary>
		public ScanSizeVaueList ScanSizeVaueList
		{
			set { m_ScanSizeVaueList = value; }
			get { return m_ScanSizeVaueList; }
		}
		
		/// <summary>
		/// Properties of PhotoSizeList
		/// </summary>
		public PhotoSizeList PhotoSizeList
		{
			set { m_PhotoSizeList = value; }
			get { return m_PhotoSizeList; }
		}
	}
}
