/*
 * Carries four strings, Name, Password, ServerName and External, with member-wise copy and
 * comparison. Clone creates a new User and assigns each string by reference, which is an
 * independent copy in effect because strings are immutable. Equals walks the four fields in
 * declaration order and applies the same null-aware, ordinal check to each one.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
	public partial class User
	{

		private string m_Name;
		private string m_Password;
		private string m_ServerName;
		private string m_External;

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
			ret.Name = this.m_Name;
			ret.Password = this.m_Password;
			ret.ServerName = this.m_ServerName;
			ret.External = this.m_External;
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

				// Each field gets two checks. A null on exactly one side fails, and two non-null
				// values must match under ordinal, case-sensitive comparison. Name goes first, and
				// the first failing field ends the call, so later fields are not read.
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

				if(this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null)
				{
					return false;
				}
				if(this.m_Password != null 
					&& obj.Password != null 
					&& !obj.Password.Equals(this.m_Password))
				{
					return false;
				}

				if(this.m_ServerName == null && obj.ServerName != null || this.m_ServerName != null && obj.ServerName == null)
				{
					return false;
				}
				if(this.m_ServerName != null 
					&& obj.ServerName != null 
					&& !obj.ServerName.Equals(this.m_ServerName))
				{
					return false;
				}

				if(this.m_External == null && obj.External != null || this.m_External != null && obj.External == null)
				{
					return false;
				}
				if(this.m_External != null 
					&& obj.External != null 
					&& !obj.External.Equals(this.m_External))
				{
					return false;
				}
				// Reached only when every field is null on both sides or equal. For example, Name
				// "a" on both objects with every other field null on both returns true.
				return true;
			}
			else
			{
				return false;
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

		public string Password
		{
			get
			{
				return this.m_Password;
			}
			set
			{
				this.m_Password = value;
			}
		}

		public string ServerName
		{
			get
			{
				return this.m_ServerName;
			}
			set
			{
				this.m_ServerName = value;
			}
		}

		public string External
		{
			get
			{
				return this.m_External;
			}
			set
			{
				this.m_External = value;
			}
		}
	}
}
