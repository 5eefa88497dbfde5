/*
 * Holds two strings, ID and Name. Clone copies both references into a new instance. Equals checks
 * ID and then Name, each with the same null-aware, ordinal comparison, and returns false for a
 * null argument.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public class User
	{

		private string m_ID;
		private string m_Name;

		/// <summary>
		/// Initializes a new instance of the User class.
		/// </summary>
		public User()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public User Clone()
		{
			 
			User ret = new User();
			ret.ID = this.m_ID;
			ret.Name = this.m_Name;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(User obj)
		{
			if(obj !=null)
			{

				// ID is checked before Name. An ID mismatch returns false without looking at Name,
				// and both fields null on both sides counts as equal.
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

				if(this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
				{
					return false;
				}
				if(this.m_Name != null 
					&& obj.Name != null 
					&& !obj.Name.Equals(this.m_Name))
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

		public string Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
	}
}
