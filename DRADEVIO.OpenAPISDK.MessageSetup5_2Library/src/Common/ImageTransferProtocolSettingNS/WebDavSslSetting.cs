/*
 * Holds the single Enable flag for WebDAV SSL as a string, with copying and value comparison used
 * by WebDavConfiguration when it clones or compares its SSL branch.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ImageTransferProtocolSettingNS
{
	/// <summary>
	/// SSL設定を格納するクラス
	/// </summary>
	public class WebDavSslSetting
	{

		private String m_Enable;

		/// <summary>
		/// 有効化設定を取得・設定します。
		/// </summary>
		public String Enable
		{
			get { return m_Enable;}
			set { m_Enable = value;}
		}
	
		/// <summary>
		/// SSL設定を格納するクラスのコンストラクタ
		/// </summary>
		public WebDavSslSetting()
		{
		}

		/// <summary>
		/// オブジェクトのコピーを取得します。
		/// </summary>
		/// <returns>クローンオブジェクト</returns>
		public WebDavSslSetting Clone()
		{
			WebDavSslSetting WebDavSslSetting_t = new WebDavSslSetting();

			// Copying the string reference is a full copy because strings are immutable; a null
			// Enable stays null.
			WebDavSslSetting_t.Enable = this.m_Enable;

			return WebDavSslSetting_t;
		}

		/// <summary>
		/// オブジェクトの値を比較します。
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較結果</returns>
		public bool Equals(WebDavSslSetting obj)
		{
			if(obj == null){
				return false;
			}

			// Both null is equal; one null is unequal; otherwise ordinal comparison, so "1" and "
			// 1" differ.
			if(obj.Enable == null && this.m_Enable != null || this.m_Enable == null && obj.Enable != null){
				return false;
			} else if(this.m_Enable != null && obj.Enable != null){
				if(!obj.Enable.Equals(this.m_Enable)){
					return false;
				}
			}
			return true;
		}
	}
}
