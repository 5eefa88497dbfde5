/*
 * Pairs a string Value with an optional nested PdfEncryption. Clone copies Value and clones the
 * PdfEncryption when one is present. Equals compares Value ordinally first and then the
 * PdfEncryption parts, which in turn compare their own Value strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public partial class FileTypeSetting
	{

		private string m_Value;
		private PdfEncryption m_PdfEncryption;

		/// <summary>
		/// Initializes a new instance of the FileTypeSetting class.
		/// </summary>
		public FileTypeSetting()
		{
			// Only PdfEncryption is set explicitly; Value keeps the default null of a string
			// field.
			m_PdfEncryption = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		public FileTypeSetting Clone()
		{
			 
			FileTypeSetting ret = new FileTypeSetting();
			ret.Value = this.m_Value;
			if(this.m_PdfEncryption !=null)
			{
				ret.PdfEncryption = this.m_PdfEncryption.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(FileTypeSetting obj)
		{
			if(obj !=null)
			{

				if(this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
				{
					return false;
				}
				if(this.m_Value != null 
					&& obj.Value != null 
					&& !obj.Value.Equals(this.m_Value))
				{
					return false;
				}

				// Example: both sides with Value "a" and no PdfEncryption return true, but giving
				// only one side a PdfEncryption makes this null check return false.
				if(this.m_PdfEncryption == null && obj.PdfEncryption != null || this.m_PdfEncryption != null && obj.PdfEncryption == null)
				{
					return false;
				}
				if(this.m_PdfEncryption != null && obj.PdfEncryption !=null && ! obj.PdfEncryption.Equals(this.m_PdfEncryption))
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

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public PdfEncryption PdfEncryption
		{
			get
			{
				return this.m_PdfEncryption;
			}
			set
			{
				this.m_PdfEncryption = value;
			}
		}
	}
}
