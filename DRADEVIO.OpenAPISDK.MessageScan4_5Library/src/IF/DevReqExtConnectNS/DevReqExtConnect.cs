using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS
{
	/// <summary>
    /// 機能概要: 接続確認に関する応答を行います。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DevReqExtConnect : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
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
		/// Langcode属性:  
		/// </summary>
		private string m_Langcode;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqExtConnect()
		{
			//各メンバーに初期値を設定
			this.FunctionVersion = null;
			this.ApplicationRegistration = null;
			this.DeviceInformation = null;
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
		public new DevReqExtConnect XmlDeserialize(string s)
		{
			return ((DevReqExtConnect)(base.XmlDeserialize(s)));
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public DevReqExtConnect Clone()
		{
			DevReqExtConnect dest = new DevReqExtConnect();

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

			dest.Langcode = this.m_Langcode;
			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">DevReqExtConnect</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(DevReqExtConnect obj)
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
			//Langcode
			else if ((m_Langcode == null && obj.Langcode != null) || 
				(m_Langcode != null && obj.Langcode == null) ||
				(m_Langcode != null && obj.Langcode != null && !(obj.Langcode.Equals(m_Langcode))))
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
		/// Langcode属性設定/取得アクセサメソッド
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string Langcode
		{
			get
			{
				return this.m_Langcode;
			}
			set
			{
				this.m_Langcode = value;
			}
		}
		#endregion
	}
}
