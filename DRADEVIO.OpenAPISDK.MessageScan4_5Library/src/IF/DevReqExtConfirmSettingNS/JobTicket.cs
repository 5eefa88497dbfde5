using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS
{
	/// <summary>
    /// 機能概要: JobTicket要素
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JobTicket
	{
		#region メンバ変数

		/// <summary>
		/// ID属性:  
		/// </summary>
		private string m_ID;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobTicket()
		{
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public JobTicket Clone()
		{
			JobTicket dest = new JobTicket();
			dest.ID = this.m_ID;
			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">JobTicket</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(JobTicket obj)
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
		#endregion
	}
}
