/*
 * Carries an external authentication request as six nested objects: function version, session,
 * application registration, device information, user and login info. Each sits behind a plain
 * get/set property on top of DataModelsBase, which does the XML work. XmlSerialize and
 * XmlDeserialize pass straight to the base, and XmlDeserialize casts the result back to this type.
 * Clone and Equals walk the same six fields in the same order, and each of them handles a null
 * field as a separate case.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
	/// <summary>
	/// 外部認証用DTO
	/// </summary>
	public partial class DevReqExtAuthenticate : DataModelsBase
	{

		/// <summary>
		/// Each field can be reached directly or through its property. Clone and Equals read these
		/// fields on this instance but use the properties on the other instance.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private Session m_Session;
		private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private User m_User;
		private LoginInfo m_LoginInfo;

		/// <summary>
		/// Initializes a new instance of the DevReqExtAuthenticate class.
		/// </summary>
		public DevReqExtAuthenticate()
		{
			// Fields already default to null, so these lines only make the empty state explicit.
			// Clone depends on this empty state so that a source field that is null stays null in
			// the copy.
			m_FunctionVersion = null;
			m_Session = null;
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_User = null;
			m_LoginInfo = null;
		}

		/// <summary>
		/// XmlSerialize
		/// </summary>
		/// <returns>XmlSerializeResult</returns>
		public string XmlSerialize()
		{
			// Hides the base method so the call can be made on this type; serialization itself is
			// done in DataModelsBase.
			return base.XmlSerialize();
		}

		/// <summary>
		/// XmlDeserialize
		/// </summary>
		/// <param name="s">String</param>
		/// <returns>DevReqExtAuthenticate</returns>
		public DevReqExtAuthenticate XmlDeserialize(String s)
		{
			// Throws InvalidCastException if the base returns an object of another type.
			return (DevReqExtAuthenticate)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		public DevReqExtAuthenticate Clone()
		{
			 
			// Starts from an empty instance and sets a clone of each non-null field through the
			// property setters. The copy gets its own nested objects from each type's Clone
			// instead of sharing references.
			DevReqExtAuthenticate ret = new DevReqExtAuthenticate();
			if(this.m_FunctionVersion !=null)
			{
				ret.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if(this.m_Session !=null)
			{
				ret.Session = this.m_Session.Clone();
			}
			if(this.m_ApplicationRegistration !=null)
			{
				ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			}
			if(this.m_DeviceInformation !=null)
			{
				ret.DeviceInformation = this.m_DeviceInformation.Clone();
			}
			if(this.m_User !=null)
			{
				ret.User = this.m_User.Clone();
			}
			if(this.m_LoginInfo !=null)
			{
				ret.LoginInfo = this.m_LoginInfo.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(DevReqExtAuthenticate obj)
		{
			// A null argument returns false at once.
			if(obj !=null)
			{

				// For each field, the first test returns false when exactly one side is null, for
				// example when this Session is null and obj.Session is set. The second test runs
				// only when both sides are set and calls the argument's Equals. The checks run in
				// field order and return on the first mismatch. Two nulls count as equal.
				if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
				{
					return false;
				}
				if(this.m_FunctionVersion != null && obj.FunctionVersion !=null && ! obj.FunctionVersion.Equals(this.m_FunctionVersion))
				{
					return false;
				}

				if(this.m_Session == null && obj.Session != null || this.m_Session != null && obj.Session == null)
				{
					return false;
				}
				if(this.m_Session != null && obj.Session !=null && ! obj.Session.Equals(this.m_Session))
				{
					return false;
				}

				if(this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
				{
					return false;
				}
				if(this.m_ApplicationRegistration != null && obj.ApplicationRegistration !=null && ! obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
				{
					return false;
				}

				if(this.m_DeviceInformation == null && obj.DeviceInformation != null || this.m_DeviceInformation != null && obj.DeviceInformation == null)
				{
					return false;
				}
				if(this.m_DeviceInformation != null && obj.DeviceInformation !=null && ! obj.DeviceInformation.Equals(this.m_DeviceInformation))
				{
					return false;
				}

				if(this.m_User == null && obj.User != null || this.m_User != null && obj.User == null)
				{
					return false;
				}
				if(this.m_User != null && obj.User !=null && ! obj.User.Equals(this.m_User))
				{
					return false;
				}

				if(this.m_LoginInfo == null && obj.LoginInfo != null || this.m_LoginInfo != null && obj.LoginInfo == null)
				{
					return false;
				}
				if(this.m_LoginInfo != null && obj.LoginInfo !=null && ! obj.LoginInfo.Equals(this.m_LoginInfo))
				{
					return false;
				}
				// Reached only when all six fields matched under those rules.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// FunctionVersion
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			// Each property only stores and returns its field, with no check and no copy, so the
			// caller and this object share whatever object was assigned.
			get
			{
				return this.m_FunctionVersion;
			}
			set
			{
				this.m_FunctionVersion = value;
			}
		}

		public Session Session
		{
			get
			{
				return this.m_Session;
			}
			set
			{
				this.m_Session = value;
			}
		}

		/// <summary>
		/// アプリケーションの登録情報
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return this.m_ApplicationRegistration;
			}
			set
			{
				this.m_ApplicationRegistration = value;
			}
		}

		/// <summary>
		/// 複合機の情報
		/// </summary>
		public DeviceInformation DeviceInformation
		{
			get
			{
				return this.m_DeviceInformation;
			}
			set
			{
				this.m_DeviceInformation = value;
			}
		}

		/// <summary>
		/// ログインユーザー情報
		/// </summary>
		public User User
		{
			get
			{
				return this.m_User;
			}
			set
			{
				this.m_User = value;
			}
		}

		/// <summary>
		/// ログインユーザー情報
		/// </summary>
		public LoginInfo LoginInfo
		{
			get
			{
				return this.m_LoginInfo;
			}
			set
			{
				this.m_LoginInfo = value;
			}
		}
	}
}
