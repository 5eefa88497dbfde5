using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS
{
	/// <summary>
    /// 機能概要: 設定確認要求に対し要求の受領確認を行います。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DevReqExtConfirmSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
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
		/// CategoryNode要素:  
		/// </summary>
		private string m_CategoryNode;
		/// <summary>
		/// JobTicket要素:  
		/// </summary>
		private JobTicket m_JobTicket;
		/// <summary>
		/// Session要素:  
		/// </summary>
		private Session m_Session;
		/// <summary>
		/// User要素:  
		/// </summary>
		private User m_User;
		/// <summary>
		/// CustomValue要素:  
		/// </summary>
		private CustomValue m_CustomValue;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqExtConfirmSetting()
		{
			//各メンバーに初期値を設定
			this.FunctionVersion = null;
			this.ApplicationRegistration = null;
			this.DeviceInformation = null;
			this.JobTicket = null;
			this.Session = null;
			this.User = null;
			this.CustomValue = null;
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
		public new DevReqExtConfirmSetting XmlDeserialize(string s)
		{
			return ((DevReqExtConfirmSetting)(base.XmlDeserialize(s)));
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public DevReqExtConfirmSetting Clone()
		{
			DevReqExtConfirmSetting dest = new DevReqExtConfirmSetting();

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

			dest.CategoryNode = this.m_CategoryNode;

			if ((m_JobTicket) != null)
			{
				dest.JobTicket = m_JobTicket.Clone();
			}

			if ((m_Session) != null)
			{
				dest.Session = m_Session.Clone();
			}

			if ((m_User) != null)
			{
				dest.User = m_User.Clone();
			}

			if ((m_CustomValue) != null)
			{
				dest.CustomValue = m_CustomValue.Clone();
			}

			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">DevReqExtConfirmSetting</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(DevReqExtConfirmSetting obj)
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
			//CategoryNode
			else if ((m_CategoryNode == null && obj.CategoryNode != null) || 
				(m_CategoryNode != null && obj.CategoryNode == null) ||
				(m_CategoryNode != null && obj.CategoryNode != null && !(obj.CategoryNode.Equals(m_CategoryNode))))
			{
				return false;
			}
			//JobTicket
			else if (((this.m_JobTicket) == null && (obj.JobTicket) != null) || 
				((this.m_JobTicket) != null && (obj.JobTicket) == null) ||
				(((this.m_JobTicket) != null && (obj.JobTicket) != null) && !(obj.JobTicket.Equals(this.m_JobTicket))))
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
			//CustomValue
			else if (((this.m_CustomValue) == null && (obj.CustomValue) != null) || 
				((this.m_CustomValue) != null && (obj.CustomValue) == null) ||
				(((this.m_CustomValue) != null && (obj.CustomValue) != null) && !(obj.CustomValue.Equals(this.m_CustomValue))))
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
		/// CategoryNode要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string CategoryNode
		{
			get
			{
				return this.m_CategoryNode;
			}
			set
			{
				this.m_CategoryNode = value;
			}
		}
		/// <summary>
		/// JobTicket要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public JobTicket JobTicket
		{
			get
			{
				return this.m_JobTicket;
			}
			set
			{
				this.m_JobTicket = value;
			}
		}
		/// <summary>
		/// Session要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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
		/// CustomValue要素設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public CustomValue CustomValue
		{
			get
			{
				return this.m_CustomValue;
			}
			set
			{
				this.m_CustomValue = value;
			}
		}
		#endregion
	}
}
