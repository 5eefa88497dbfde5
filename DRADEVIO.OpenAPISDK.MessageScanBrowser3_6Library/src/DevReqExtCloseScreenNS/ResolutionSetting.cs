/*
 * Holds a single string, Value, used as ScanSetting's resolution part. Clone returns a new
 * instance sharing the immutable string. Equals compares Values null-aware and ordinally, so "a"
 * matches "a" but not "A".
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public class ResolutionSetting
	{

		private string m_Value;

		/// <summary>
		/// Initializes a new instance of the ResolutionSetting class.
		/// </summary>
		public ResolutionSetting()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public ResolutionSetting Clone()
		{
			 
			ResolutionSetting ret = new ResolutionSetting();
			ret.Value = this.m_Value;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(ResolutionSetting obj)
		{
			// A null argument yields false, even when this instance's Value is null too.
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
