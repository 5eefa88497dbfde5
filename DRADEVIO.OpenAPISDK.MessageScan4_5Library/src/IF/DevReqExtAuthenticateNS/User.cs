using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS
{
	/// <summary>
    /// 機能概要: User要素
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class User
	{
		#region メンバ変数

		/// <summary>
		/// Name属性:  
		/// </summary>
		private string m_Name;
		/// <summary>
		/// Password属性:  
		/// </summary>
		private string m_Password;
		/// <summary>
		/// ServerName属性:  
		/// </summary>
		private string m_ServerName;
		/// <summary>
		/// External属性:  
		/// </summary>
		private string m_External;
		/// <summary>
		/// ServerInfo属性:  
		/// </summary>
		private string m_ServerInfo;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public User()
		{
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public User Clone()
		{
			User dest = new User();
			dest.Name = this.m_Name;
			dest.Password = this.m_Password;
			dest.ServerName = this.m_ServerName;
			dest.External = this.m_External;
			dest.ServerInfo = this.m_ServerInfo;
			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">User</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(User obj)
		{
			//(obj == null)の場合false
			if (obj == null)
			{
				return false;
			}

			//要素毎の値チェック
				//Name
			if ((m_Name == null && obj.Name != null) || 
				(m_Name != null && obj.Name == null) ||
				(m_Name != null && obj.Name != null && !(obj.Name.Equals(m_Name))))
			{
				return false;
			}
				//Password
			if ((m_Password == null && obj.Password != null) || 
				(m_Password != null && obj.Password == null) ||
				(m_Password != null && obj.Password != null && !(obj.Password.Equals(m_Password))))
			{
				return false;
			}
				//ServerName
			if ((m_ServerName == null && obj.ServerName != null) || 
				(m_ServerName != null && obj.ServerName == null) ||
				(m_ServerName != null && obj.ServerName != null && !(obj.ServerName.Equals(m_ServerName))))
			{
				return false;
			}
				//External
			if ((m_External == null && obj.External != null) || 
				(m_External != null && obj.External == null) ||
				(m_External != null && obj.External != null && !(obj.External.Equals(m_External))))
			{
				return false;
			}
				//ServerInfo
			if ((m_ServerInfo == null && obj.ServerInfo != null) || 
				(m_ServerInfo != null && obj.ServerInfo == null) ||
				(m_ServerInfo != null && obj.ServerInfo != null && !(obj.ServerInfo.Equals(m_ServerInfo))))
			{
				return false;
			}

			return true;
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// Name属性設定/取得アクセサメソッド
		/// </summary>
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
		/// <summary>
		/// Password属性設定/取得アクセサメソッド
		/// </summary>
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
		/// <summary>
		/// ServerName属性設定/取得アクセサメソッド
		/// </summary>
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
		/// <summary>
		/// External属性設定/取得アクセサメソッド
		/// </summary>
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
		/// <summary>
		/// ServerInfo属性設定/取得アクセサメソッド
		/// </summary>
		public string ServerInfo
		{
			get
			{
				return this.m_ServerInfo;
			}
			set
			{
				this.m_ServerInfo = value;
			}
		}
		#endregion
	}
}
