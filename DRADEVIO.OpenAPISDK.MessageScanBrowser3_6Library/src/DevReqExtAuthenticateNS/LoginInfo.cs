/*
 * Carries a single string, ID. Clone copies it into a new instance, and Equals matches two
 * instances when both IDs are null or equal under ordinal comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
	public class LoginInfo
	{

		private string m_ID;

		/// <summary>
		/// Initializes a new instance of the LoginInfo class.
		/// </summary>
		public LoginInfo()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public LoginInfo Clone()
		{
			 
			LoginInfo ret = new LoginInfo();
			ret.ID = this.m_ID;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(LoginInfo obj)
		{
			if(obj !=null)
			{

				// A null on only one side fails here, before any string comparison is attempted.
				if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
				{
					return false;
				}
				if(this.m_ID != null 
					&& obj.ID != null 
					&& !obj.ID.Equals(this.m_ID))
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

		public string ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}
	}
}
