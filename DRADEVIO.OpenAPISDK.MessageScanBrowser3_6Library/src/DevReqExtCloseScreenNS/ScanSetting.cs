/*
 * Groups three optional parts (color, resolution and file type), all null after construction.
 * Clone copies part by part, and Equals compares the parts in that order with one null-aware rule
 * that calls each part's Equals. Through FileTypeSetting the comparison reaches PdfEncryption, so
 * two scan settings differ if any Value string down that chain differs.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public partial class ScanSetting
	{

		private ColorSetting m_ColorSetting;
		private ResolutionSetting m_ResolutionSetting;
		private FileTypeSetting m_FileTypeSetting;

		/// <summary>
		/// Initializes a new instance of the ScanSetting class.
		/// </summary>
		public ScanSetting()
		{
			m_ColorSetting = null;
			m_ResolutionSetting = null;
			m_FileTypeSetting = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		public ScanSetting Clone()
		{
			 
			ScanSetting ret = new ScanSetting();
			// Null parts are skipped and stay null as the constructor set them, because calling
			// Clone on a null part would throw NullReferenceException.
			if(this.m_ColorSetting !=null)
			{
				ret.ColorSetting = this.m_ColorSetting.Clone();
			}
			if(this.m_ResolutionSetting !=null)
			{
				ret.ResolutionSetting = this.m_ResolutionSetting.Clone();
			}
			if(this.m_FileTypeSetting !=null)
			{
				ret.FileTypeSetting = this.m_FileTypeSetting.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(ScanSetting obj)
		{
			if(obj !=null)
			{

				// For each part, a null on just one side returns false, two nulls pass, and two
				// non-null parts must agree through Equals. The first failing part ends the call.
				if(this.m_ColorSetting == null && obj.ColorSetting != null || this.m_ColorSetting != null && obj.ColorSetting == null)
				{
					return false;
				}
				if(this.m_ColorSetting != null && obj.ColorSetting !=null && ! obj.ColorSetting.Equals(this.m_ColorSetting))
				{
					return false;
				}

				if(this.m_ResolutionSetting == null && obj.ResolutionSetting != null || this.m_ResolutionSetting != null && obj.ResolutionSetting == null)
				{
					return false;
				}
				if(this.m_ResolutionSetting != null && obj.ResolutionSetting !=null && ! obj.ResolutionSetting.Equals(this.m_ResolutionSetting))
				{
					return false;
				}

				if(this.m_FileTypeSetting == null && obj.FileTypeSetting != null || this.m_FileTypeSetting != null && obj.FileTypeSetting == null)
				{
					return false;
				}
				// Example: with equal color and resolution parts, FileTypeSetting Values "a" and
				// "b" fail here and return false.
				if(this.m_FileTypeSetting != null && obj.FileTypeSetting !=null && ! obj.FileTypeSetting.Equals(this.m_FileTypeSetting))
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		public ColorSetting ColorSetting
		{
			get
			{
				return this.m_ColorSetting;
			}
			set
			{
				this.m_ColorSetting = value;
			}
		}

		public ResolutionSetting ResolutionSetting
		{
			get
			{
				return this.m_ResolutionSetting;
			}
			set
			{
				this.m_ResolutionSetting = value;
			}
		}

		public FileTypeSetting FileTypeSetting
		{
			get
			{
				return this.m_FileTypeSetting;
			}
			set
			{
				this.m_FileTypeSetting = value;
			}
		}
	}
}
