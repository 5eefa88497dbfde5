/*
 * Holds a single string, Type. Clone copies it into a new instance, and Equals matches when both
 * Types are null or equal under ordinal, case-sensitive comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public class Screen
	{

		private string m_Type;

		/// <summary>
		/// Initializes a new instance of the Screen class.
		/// </summary>
		public Screen()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public Screen Clone()
		{
			 
			Screen ret = new Screen();
			ret.Type = this.m_Type;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(Screen obj)
		{
			if(obj !=null)
			{

				// Exactly one null Type returns false; two nulls pass as equal.
				if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
				{
					return false;
				}
				if(this.m_Type != null 
					&& obj.Type != null 
					&& !obj.Type.Equals(this.m_Type))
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

		public string Type
		{
			get
			{
				return this.m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}
	}
}
