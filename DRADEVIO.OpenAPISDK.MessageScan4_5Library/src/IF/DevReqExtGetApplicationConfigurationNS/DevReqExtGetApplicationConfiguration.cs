using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS
{
	/// <summary>
    /// 機能概要: 設定情報に関する応答を行います。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DevReqExtGetApplicationConfiguration : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
		#region メンバ変数

		/// <summary>
		/// FunctionVersion要素:  
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		/// <summary>
		/// ApplicationRegistration要素:  
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;
		/// <summary>
		/// DeviceInformation要素:  
		/// </summary>
		private DeviceInformation m_DeviceInformation;
		/// <summary>
		/// Session要素:  
		/// </summary>
		private Session m_Session;
		/// <summary>
		/// User要素:  
		/// </summary>
		private User m_User;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqExtGetApplicationConfiguration()
		{
			//各メンバーに初期値を設定
			this.FunctionVersion = null;
			this.ApplicationRegistration = null;
			this.DeviceInformation = null;
			this.Session = null;
			this.User = null;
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
		public new DevReqExtGetApplicationConfiguration XmlDeserialize(string s)
		{
			return ((DevReqExtGetApplicationConfiguration)(base.XmlDeserialize(s)));
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public DevReqExtGetApplicationConfiguration Clone()
		{
			DevReqExtGetApplicationConfiguration dest = new DevReqExtGetApplicationConfiguration();

			if ((m_FunctionVersion) != null)
			{
				dest.FunctionVersion = m_FunctionVersion.Clone();
			}

			if ((m_ApplicationRegistration) != null)
			{
				dest.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			if ((m_DeviceInformation) != null)
			{
				dest.DeviceInformation = m_DeviceInformation.Clone();
			}

			if ((m_Session) != null)
			{
				dest.Session = m_Session.Clone();
			}

			if ((m_User) != null)
			{
				dest.User = m_User.Clone();
			}

			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">DevReqExtGetApplicationConfiguration</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(DevReqExtGetApplicationConfiguration obj)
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
			//Session
			else if (((this.m_Session) == null && (obj.Session) != null) || 
				((this.m_Session) != null && (obj.Session) == null) ||
				(((this.m_Session) != null && (obj.Session) != null) && !(obj.Session.Equals(this.m_Session))))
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
		/// ApplicationRegistration要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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
		/// Session要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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
		#endregion
	}
}
