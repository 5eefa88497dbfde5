/*
 * Groups the settings of an image-transfer target: a string Type plus optional ImageTransfer,
 * FtpConfiguration and WebDavConfiguration branches, any of which may be null. Clone builds a new
 * object, shares the Type string and copies each non-null branch through that branch's own Clone.
 * Equals walks the same four members in order and stops at the first difference.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ImageTransferProtocolSettingNS
{
	// イメージ送信時リレーサーバーNE設定を格納するクラス
	public class ImageTransferProtocolSetting
	{
		private ImageTransfer m_ImageTransfer;
		private string m_Type;
		private FtpConfiguration m_FtpConfiguration;
		private WebDavConfiguration m_WebDavConfiguration;

		public ImageTransfer ImageTransfer
		{
			get { return m_ImageTransfer;}
			set { m_ImageTransfer = value;}
		}

		public string Type
		{
			get { return m_Type;}
			set { m_Type = value;}
		}

		public FtpConfiguration FtpConfiguration
		{
			get { return m_FtpConfiguration;}
			set { m_FtpConfiguration = value;}
		}

		public WebDavConfiguration WebDavConfiguration
		{
			get { return m_WebDavConfiguration;}
			set { m_WebDavConfiguration = value;}
		}

		/// <summary>
		/// m_Type is not assigned here and starts as null, which Equals treats as a valid value
		/// equal only to another null.
		/// </summary>
		public ImageTransferProtocolSetting() {
			m_ImageTransfer = null;
			m_FtpConfiguration = null;
			m_WebDavConfiguration = null;

		}

		// コピー用関数
		public ImageTransferProtocolSetting Clone(){
			ImageTransferProtocolSetting ImageTransferProtocolSetting_t = new ImageTransferProtocolSetting();

			if (this.m_ImageTransfer != null) {
				ImageTransferProtocolSetting_t.ImageTransfer = this.m_ImageTransfer.Clone();
			}

			// Strings are immutable, so sharing the reference is enough here; a null Type stays
			// null in the copy.
			ImageTransferProtocolSetting_t.Type = this.m_Type;

			if (this.m_FtpConfiguration != null) {
				ImageTransferProtocolSetting_t.FtpConfiguration = this.m_FtpConfiguration.Clone();
			}

			if (this.m_WebDavConfiguration != null) {
				ImageTransferProtocolSetting_t.WebDavConfiguration = this.m_WebDavConfiguration.Clone();
			}

			return ImageTransferProtocolSetting_t;
		}

		// 等価セフィルタ
		public bool Equals(ImageTransferProtocolSetting obj){
			if(obj == null){
				return false;
			}

			if(obj.ImageTransfer == null && this.m_ImageTransfer != null || this.m_ImageTransfer == null && obj.ImageTransfer != null){
				return false;
			} else if(this.m_ImageTransfer != null && obj.ImageTransfer != null){
				if(!obj.ImageTransfer.Equals(this.m_ImageTransfer)){
					return false;
				}
			}


			// String.Equals is ordinal and case-sensitive: Type "FTP" against "ftp" returns false,
			// and an empty string does not match null.
			if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null){
				return false;
			} else if(this.m_Type != null && obj.Type != null){
				if(!obj.Type.Equals(this.m_Type)){
					return false;
				}
			}


			if(obj.FtpConfiguration == null && this.m_FtpConfiguration != null || this.m_FtpConfiguration == null && obj.FtpConfiguration != null){
				return false;
			} else if(this.m_FtpConfiguration != null && obj.FtpConfiguration != null){
				if(!obj.FtpConfiguration.Equals(this.m_FtpConfiguration)){
					return false;
				}
			}


			if(obj.WebDavConfiguration == null && this.m_WebDavConfiguration != null || this.m_WebDavConfiguration == null && obj.WebDavConfiguration != null){
				return false;
			} else if(this.m_WebDavConfiguration != null && obj.WebDavConfiguration != null){
				if(!obj.WebDavConfiguration.Equals(this.m_WebDavConfiguration)){
					return false;
				}
			}


			return true;
		}
	}
}
