/*
 * A model made of eight nested parts (function version, session, application registration, device
 * information, user, screen, scan setting and box setting), all of which start out null. XML
 * conversion is handed to DataModelsBase, and XmlDeserialize casts the base result back to this
 * type. Clone and Equals walk the eight parts in the same fixed order and delegate to each part's
 * own Clone or Equals. A new field therefore has to be added to the constructor, Clone, Equals and
 * a property to stay covered.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.BoxSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	public class DevReqExtCloseScreen : DataModelsBase
	{

		private FunctionVersion m_FunctionVersion;
		private Session m_Session;
		/// <summary>
		/// These field types carry a global:: path because classes with the same names, such as
		/// DeviceInformation and User, also exist in DevReqExtAuthenticateNS. The full path pins
		/// each field to this namespace's type.
		/// </summary>
		private global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.ApplicationRegistration m_ApplicationRegistration;
		private global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DeviceInformation m_DeviceInformation;
		private global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.User m_User;
		private global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.Screen m_Screen;
		private global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.ScanSetting m_ScanSetting;
		private BoxSetting m_BoxSetting;

		/// <summary>
		/// Initializes a new instance of the DevReqExtCloseScreen class.
		/// </summary>
		public DevReqExtCloseScreen()
		{
			// Every part begins null. Clone and Equals test for null before calling into a part,
			// so a fresh instance can be copied or compared without setting anything.
			m_FunctionVersion = null;
			m_Session = null;
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_User = null;
			m_Screen = null;
			m_ScanSetting = null;
			m_BoxSetting = null;
		}

		/// <summary>
		/// XmlSerialize
		/// </summary>
		/// <returns>XmlSerializeResult</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// XmlDeserialize
		/// </summary>
		/// <param name="s">string</param>
		/// <returns>DevReqExtCloseScreen</returns>
		public DevReqExtCloseScreen XmlDeserialize(String s)
		{
			// The base result is cast to this type. A null result passes through as null, and an
			// object of another type makes the cast throw InvalidCastException.
			return (DevReqExtCloseScreen)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		public DevReqExtCloseScreen Clone()
		{
			 
			// Parts that are null here are skipped and stay null in the copy, as the constructor
			// left them. Each non-null part is replaced by whatever its own Clone returns, so how
			// deep the copy goes depends on each part's Clone.
			DevReqExtCloseScreen ret = new DevReqExtCloseScreen();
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
			if(this.m_Screen !=null)
			{
				ret.Screen = this.m_Screen.Clone();
			}
			if(this.m_ScanSetting !=null)
			{
				ret.ScanSetting = this.m_ScanSetting.Clone();
			}
			if(this.m_BoxSetting !=null)
			{
				ret.BoxSetting = this.m_BoxSetting.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(DevReqExtCloseScreen obj)
		{
			// Parts are checked in field order. A null on exactly one side returns false, two
			// nulls pass, and two non-null parts are compared by calling Equals on obj's part with
			// this instance's part as the argument. The first mismatch ends the call.
			if(obj !=null)
			{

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

				// Screen.Equals compares the Type strings ordinally, so screens with Type "a" and
				// "A" make the whole object unequal.
				if(this.m_Screen == null && obj.Screen != null || this.m_Screen != null && obj.Screen == null)
				{
					return false;
				}
				if(this.m_Screen != null && obj.Screen !=null && ! obj.Screen.Equals(this.m_Screen))
				{
					return false;
				}

				if(this.m_ScanSetting == null && obj.ScanSetting != null || this.m_ScanSetting != null && obj.ScanSetting == null)
				{
					return false;
				}
				if(this.m_ScanSetting != null && obj.ScanSetting !=null && ! obj.ScanSetting.Equals(this.m_ScanSetting))
				{
					return false;
				}

				if(this.m_BoxSetting == null && obj.BoxSetting != null || this.m_BoxSetting != null && obj.BoxSetting == null)
				{
					return false;
				}
				if(this.m_BoxSetting != null && obj.BoxSetting !=null && ! obj.BoxSetting.Equals(this.m_BoxSetting))
				{
					return false;
				}
				// Reached when all eight parts are pairwise null or equal.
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
			get
			{
				return this.m_FunctionVersion;
			}
			// Setters store the given reference as is. Clone is the way to get a separate copy.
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

		public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.ApplicationRegistration ApplicationRegistration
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

		public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DeviceInformation DeviceInformation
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
		/// Typed as this namespace's User, which holds only ID and Name, not the four-field User of
		/// DevReqExtAuthenticateNS.
		/// </summary>
		public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.User User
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

		public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.Screen Screen
		{
			get
			{
				return this.m_Screen;
			}
			set
			{
				this.m_Screen = value;
			}
		}

		public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.ScanSetting ScanSetting
		{
			get
			{
				return this.m_ScanSetting;
			}
			set
			{
				this.m_ScanSetting = value;
			}
		}

		public BoxSetting BoxSetting
		{
			get
			{
				return this.m_BoxSetting;
			}
			set
			{
				this.m_BoxSetting = value;
			}
		}
	}
}
