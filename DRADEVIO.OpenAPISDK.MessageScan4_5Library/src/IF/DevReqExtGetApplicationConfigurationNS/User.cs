using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS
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
		/// ID属性:  
		/// </summary>
		private string m_ID;
		/// <summary>
		/// Name属性:  
		/// </summary>
		private string m_Name;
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
			dest.ID = this.m_ID;
			dest.Name = this.m_Name;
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
				//ID
			if ((m_ID == null && obj.ID != null) || 
				(m_ID != null && obj.ID == null) ||
				(m_ID != null && obj.ID != null && !(obj.ID.Equals(m_ID))))
			{
				return false;
			}
				//Name
			if ((m_Name == null && obj.Name != null) || 
				(m_Name != null && obj.Name == null) ||
				(m_Name != null && obj.Name != null && !(obj.Name.Equals(m_Name))))
			{
				return false;
			}

			return true;
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// ID属性設定/取得アクセサメソッド
		/// </summary>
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
		#endregion
	}
}
