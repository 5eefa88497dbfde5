using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS
{
	/// <summary>
    /// 機能概要: 認証に関する応答を行います。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DevReqExtAuthenticate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
		#region メンバ変数

		/// <summary>
		/// FunctionVersion要素:  
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		/// <summary>
		/// Session要素:  
		/// </summary>
		private Session m_Session;
		/// <summary>
		/// ApplicationRegistration要素:  
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;
		/// <summary>
		/// DeviceInformation要素:  
		/// </summary>
		private DeviceInformation m_DeviceInformation;
		/// <summary>
		/// User要素:  
		/// </summary>
		private User m_User;
		/// <summary>
		/// CustomAuthValue要素:  
		/// </summary>
		private CustomValue m_CustomAuthValue;
		/// <summary>
		/// LoginInfo要素:  
		/// </summary>
		private LoginInfo m_LoginInfo;
		/// <summary>
		/// AuthenticationType属性:  
		/// </summary>
		private string m_AuthenticationType;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqExtAuthenticate()
		{
			//各メンバーに初期値を設定
			this.FunctionVersion = null;
			this.Session = null;
			this.ApplicationRegistration = null;
			this.DeviceInformation = null;
			this.User = null;
			this.CustomAuthValue = null;
			this.LoginInfo = null;
		}
		#endregion

		#region XMLシリアライズ・デシリアライズメソッド
		/// <summary>
		/// XMLシリアライズ
		/// </summary>
		/// <returns>XMLテキスト</returns>
		public new string XmlSerialize()
		{
			return (base.XmlSerialize());
		}

		/// <summary>
		/// XMLデシリアライズ
		/// </summary>
		/// <param name="s">XMLテキスト</param>
		public new DevReqExtAuthenticate XmlDeserialize(string s)
		{
			return ((DevReqExtAuthenticate)(base.XmlDeserialize(s)));
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public DevReqExtAuthenticate Clone()
		{
			DevReqExtAuthenticate dest = new DevReqExtAuthenticate();

			if ((m_FunctionVersion) != null)
			{
				dest.FunctionVersion = m_FunctionVersion.Clone();
			}

			if ((m_Session) != null)
			{
				dest.Session = m_Session.Clone();
			}

			if ((m_ApplicationRegistration) != null)
			{
				dest.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			if ((m_DeviceInformation) != null)
			{
				dest.DeviceInformation = m_DeviceInformation.Clone();
			}

			if ((m_User) != null)
			{
				dest.User = m_User.Clone();
			}

			if ((m_CustomAuthValue) != null)
			{
				dest.CustomAuthValue = m_CustomAuthValue.Clone();
			}

			if ((m_LoginInfo) != null)
			{
				dest.LoginInfo = m_LoginInfo.Clone();
			}

			dest.AuthenticationType = this.m_AuthenticationType;
			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">DevReqExtAuthenticate</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(DevReqExtAuthenticate obj)
		{
			//(obj == null)の場合false
			if (obj == null)
			{
				return false;
			}

			//要素毎の値チェック
			//FunctionVersion
			else if (((this.m_FunctionVersion) == null && (obj.FunctionVersion) != null) || 
				((this.m_FunctionVersion) != null && (obj.FunctionVersion) == null) ||
				(((this.m_FunctionVersion) != null && (obj.FunctionVersion) != null) && !(obj.FunctionVersion.Equals(this.m_FunctionVersion))))
			{
				return false;
			}
			//Session
			else if (((this.m_Session) == null && (obj.Session) != null) || 
				((this.m_Session) != null && (obj.Session) == null) ||
				(((this.m_Session) != null && (obj.Session) != null) && !(obj.Session.Equals(this.m_Session))))
			{
				return false;
			}
			//ApplicationRegistration
			else if (((this.m_ApplicationRegistration) == null && (obj.ApplicationRegistration) != null) || 
				((this.m_ApplicationRegistration) != null && (obj.ApplicationRegistration) == null) ||
				(((this.m_ApplicationRegistration) != null && (obj.ApplicationRegistration) != null) && !(obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))))
			{
				return false;
			}
			//DeviceInformation
			else if (((this.m_DeviceInformation) == null && (obj.DeviceInformation) != null) || 
				((this.m_DeviceInformation) != null && (obj.DeviceInformation) == null) ||
				(((this.m_DeviceInformation) != null && (obj.DeviceInformation) != null) && !(obj.DeviceInformation.Equals(this.m_DeviceInformation))))
			{
				return false;
			}
			//User
			else if (((this.m_User) == null && (obj.User) != null) || 
				((this.m_User) != null && (obj.User) == null) ||
				(((this.m_User) != null && (obj.User) != null) && !(obj.User.Equals(this.m_User))))
			{
				return false;
			}
			//CustomAuthValue
			else if (((this.m_CustomAuthValue) == null && (obj.CustomAuthValue) != null) || 
				((this.m_CustomAuthValue) != null && (obj.CustomAuthValue) == null) ||
				(((this.m_CustomAuthValue) != null && (obj.CustomAuthValue) != null) && !(obj.CustomAuthValue.Equals(this.m_CustomAuthValue))))
			{
				return false;
			}
			//LoginInfo
			else if (((this.m_LoginInfo) == null && (obj.LoginInfo) != null) || 
				((this.m_LoginInfo) != null && (obj.LoginInfo) == null) ||
				(((this.m_LoginInfo) != null && (obj.LoginInfo) != null) && !(obj.LoginInfo.Equals(this.m_LoginInfo))))
			{
				return false;
			}
			//AuthenticationType
			else if ((m_AuthenticationType == null && obj.AuthenticationType != null) || 
				(m_AuthenticationType != null && obj.AuthenticationType == null) ||
				(m_AuthenticationType != null && obj.AuthenticationType != null && !(obj.AuthenticationType.Equals(m_AuthenticationType))))
			{
				return false;
			}

			return true;
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// FunctionVersion要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
				return this.m_FunctionVersion;
			}
			set
			{
				this.m_FunctionVersion = value;
			}
		}
		/// <summary>
		/// Session要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public Common.SessionNS.Session Session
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
		/// ApplicationRegistration要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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
		/// DeviceInformation要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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
		/// User要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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
		/// CustomAuthValue要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public Common.CustomValueNS.CustomValue CustomAuthValue
		{
			get
			{
				return this.m_CustomAuthValue;
			}
			set
			{
				this.m_CustomAuthValue = value;
			}
		}
		/// <summary>
		/// LoginInfo要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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
		/// <summary>
		/// AuthenticationType属性設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public string AuthenticationType
		{
			get
			{
				return this.m_AuthenticationType;
			}
			set
			{
				this.m_AuthenticationType = value;
			}
		}
		#endregion
	}
}
