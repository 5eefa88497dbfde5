using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS
{
	/// <summary>
    /// 機能概要: ApplicationRegistration要素
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApplicationRegistration
	{
		#region メンバ変数

		/// <summary>
		/// Node属性:  
		/// </summary>
		private string m_Node;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
		{
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration dest = new ApplicationRegistration();
			dest.Node = this.m_Node;
			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">ApplicationRegistration</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			//(obj == null)の場合false
			if (obj == null)
			{
				return false;
			}

			//要素毎の値チェック
				//Node
			if ((m_Node == null && obj.Node != null) || 
				(m_Node != null && obj.Node == null) ||
				(m_Node != null && obj.Node != null && !(obj.Node.Equals(m_Node))))
			{
				return false;
			}

			return true;
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// Node属性設定/取得アクセサメソッド
		/// </summary>
		public string Node
		{
			get
			{
				return this.m_Node;
			}
			set
			{
				this.m_Node = value;
			}
		}
		#endregion
	}
}
