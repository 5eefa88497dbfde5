/*
 * Stores the values for sending to a WebDAV server: six strings plus an optional WebDavSslSetting,
 * with a copy and a value comparison. Clone copies every string reference and calls
 * WebDavSslSetting.Clone for the nested object, so the copy shares no mutable state with the
 * original. Equals checks Address, PortNo, Folder, User, Password, Proxy and then the SSL setting,
 * and stops at the first difference.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS
{
	/// <summary>
	///	WebDAV設定を格納するクラス
	/// </summary>
	public class WebDavConfiguration
	{
		private String m_Address;
		/// <summary>
		/// The port is kept as a string, so it is never parsed or range-checked here, and "80" and
		/// "080" compare as different values.
		/// </summary>
		private String m_PortNo;
		private String m_Folder;
		private String m_User;
		private String m_Password;
		/// <summary>
		/// Proxy is a string, not a bool; whatever text the caller stores is copied and compared
		/// unchanged.
		/// </summary>
		private String m_Proxy;
		private WebDavSslSetting m_WebDavSslSetting;

		/// <summary>
		///	RWN接続先設定に設定したサーバーのホスト名、もしくはIPアドレスを取得・設定します。
		/// </summary>
		public String Address
		{
			get { return m_Address; }
			set { m_Address = value; }
		}

		/// <summary>
		///	サーバーに通知するポート番号を取得・設定します。
		/// </summary>
		public String PortNo
		{
			get { return m_PortNo; }
			set { m_PortNo = value; }
		}

		/// <summary>
		///	サーバー内の保存フォルダのファイル名を取得・設定します。
		/// </summary>
		public String Folder
		{
			get { return m_Folder; }
			set { m_Folder = value; }
		}

		/// <summary>
		///	サーバーに通知するユーザー名を取得・設定します。
		/// </summary>
		public String User
		{
			get { return m_User; }
			set { m_User = value; }
		}

		/// <summary>
		///	本機から送信するパスワードを取得・設定します。
		/// </summary>
		public String Password
		{
			get { return m_Password; }
			set { m_Password = value; }
		}

		/// <summary>
		///	プロキシサーバーを介するかどうかを取得・設定します。
		/// </summary>
		public String Proxy
		{
			get { return m_Proxy; }
			set { m_Proxy = value; }
		}

		/// <summary>
		///	SSL設定の情報
		/// </summary>
		public WebDavSslSetting WebDavSslSetting
		{
			get { return m_WebDavSslSetting; }
			set { m_WebDavSslSetting = value; }
		}

		/// <summary>
		///	WebDavConfigurationのコンストラクタ
		/// </summary>
		public WebDavConfiguration() {
			// Only the SSL member is set explicitly; the string fields start null by default, and
			// both Clone and Equals treat null as a legal value.
			m_WebDavSslSetting = null;
		}

		/// <summary>
		///	オブジェクトのコピーを取得します。
		/// </summary>
		/// <returns>クローンオブジェクト</returns>
		public WebDavConfiguration Clone()
		{
			WebDavConfiguration WebDavConfiguration_t = new WebDavConfiguration();

			WebDavConfiguration_t.Address = this.m_Address;
			WebDavConfiguration_t.PortNo = this.m_PortNo;
			WebDavConfiguration_t.Folder = this.m_Folder;
			WebDavConfiguration_t.User = this.m_User;
			WebDavConfiguration_t.Password = this.m_Password;
			WebDavConfiguration_t.Proxy = this.m_Proxy;

			// Without this guard, a null SSL setting would throw NullReferenceException on Clone;
			// skipping it leaves the copy's field null, matching the source.
			if (this.m_WebDavSslSetting != null) {
				WebDavConfiguration_t.WebDavSslSetting = this.m_WebDavSslSetting.Clone();
			}

			return WebDavConfiguration_t;
		}

		/// <summary>
		///	オブジェクトの値を比較します。
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較結果</returns>
		public bool Equals(WebDavConfiguration obj)
		{
			if(obj == null){
				return false;
			}

			// The same rule holds for each field: both null is a match, exactly one null is a
			// mismatch, and two non-null strings must be ordinally equal, so "Docs" and "docs"
			// differ.
			if(obj.Address == null && this.m_Address != null || this.m_Address == null && obj.Address != null){
				return false;
			} else if(this.m_Address != null && obj.Address != null){
				if(!obj.Address.Equals(this.m_Address)){
					return false;
				}
			}

			if(obj.PortNo == null && this.m_PortNo != null || this.m_PortNo == null && obj.PortNo != null){
				return false;
			} else if(this.m_PortNo != null && obj.PortNo != null){
				if(!obj.PortNo.Equals(this.m_PortNo)){
					return false;
				}
			}

			if(obj.Folder == null && this.m_Folder != null || this.m_Folder == null && obj.Folder != null){
				return false;
			} else if(this.m_Folder != null && obj.Folder != null){
				if(!obj.Folder.Equals(this.m_Folder)){
					return false;
				}
			}

			if(obj.User == null && this.m_User != null || this.m_User == null && obj.User != null){
				return false;
			} else if(this.m_User != null && obj.User != null){
				if(!obj.User.Equals(this.m_User)){
					return false;
				}
			}

			// The password is compared like the other strings, as plain text by exact match.
			if(obj.Password == null && this.m_Password != null || this.m_Password == null && obj.Password != null){
				return false;
			} else if(this.m_Password != null && obj.Password != null){
				if(!obj.Password.Equals(this.m_Password)){
					return false;
				}
			}

			if(obj.Proxy == null && this.m_Proxy != null || this.m_Proxy == null && obj.Proxy != null){
				return false;
			} else if(this.m_Proxy != null && obj.Proxy != null){
				if(!obj.Proxy.Equals(this.m_Proxy)){
					return false;
				}
			}

			if(obj.WebDavSslSetting == null && this.m_WebDavSslSetting != null || this.m_WebDavSslSetting == null && obj.WebDavSslSetting != null){
				return false;
			} else if(this.m_WebDavSslSetting != null && obj.WebDavSslSetting != null){
				// WebDavSslSetting.Equals compares only its Enable string, so two SSL objects with
				// the same Enable value count as equal.
				if(!obj.WebDavSslSetting.Equals(this.m_WebDavSslSetting)){
					return false;
				}
			}

			return true;
		}
	}
}
