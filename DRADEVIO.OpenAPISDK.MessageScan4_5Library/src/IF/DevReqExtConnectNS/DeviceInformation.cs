using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS
{
	/// <summary>
    /// 機能概要: DeviceInformation要素
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceInformation
	{
		#region メンバ変数

		/// <summary>
		/// DeviceID属性:  
		/// </summary>
		private string m_DeviceID;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceInformation()
		{
		}
		#endregion

		#region クローンメソッド
		/// <summary>
		/// クローンメソッド
		/// </summary>
		/// <returns>本クラスオブジェクト</returns>
		public DeviceInformation Clone()
		{
			DeviceInformation dest = new DeviceInformation();
			dest.DeviceID = this.m_DeviceID;
			return dest;
		}
		#endregion

		#region 等価メソッド
		/// <summary>
		/// obj(this)の内容と等価メソッド
		/// </summary>
		/// <param name="obj">DeviceInformation</param>
		/// <returns>true:等価 false:不等価</returns>
		public bool Equals(DeviceInformation obj)
		{
			//(obj == null)の場合false
			if (obj == null)
			{
				return false;
			}

			//要素毎の値チェック
				//DeviceID
			if ((m_DeviceID == null && obj.DeviceID != null) || 
				(m_DeviceID != null && obj.DeviceID == null) ||
				(m_DeviceID != null && obj.DeviceID != null && !(obj.DeviceID.Equals(m_DeviceID))))
			{
				return false;
			}

			return true;
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// DeviceID属性設定/取得アクセサメソッド
		/// </summary>
		public string DeviceID
		{
			get
			{
				return this.m_DeviceID;
			}
			set
			{
				this.m_DeviceID = value;
			}
		}
		#endregion
	}
}
