/*
 * Wraps one string, Value, with the copy and comparison helpers that FileTypeSetting calls. Clone
 * puts the same string reference into a new instance. Equals returns true when both Values are
 * null or equal under ordinal, case-sensitive comparison, and false for a null argument.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public partial class PdfEncryption
	{

		private string m_Value;

		/// <summary>
		/// Initializes a new instance of the PdfEncryption class.
		/// </summary>
		public PdfEncryption()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public PdfEncryption Clone()
		{
			 
			PdfEncryption ret = new PdfEncryption();
			ret.Value = this.m_Value;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(PdfEncryption obj)
		{
			if(obj !=null)
			{

				// A null on only one side returns false before any string comparison.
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
	}
}
