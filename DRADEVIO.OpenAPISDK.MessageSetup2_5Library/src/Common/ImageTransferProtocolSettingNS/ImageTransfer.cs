/*
 * Wraps an optional Security object and is carried inside ImageTransferProtocolSetting. Clone and
 * Equals pass down through Security to its Encription, so a copy shares no Security instance with
 * its source.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ImageTransferProtocolSettingNS
{
	// イメージ送信時リレーサーバーNE設定を格納するクラス
	public class ImageTransfer
	{
		private Security m_Security;

		public Security Security
		{
			get { return m_Security;}
			set { m_Security = value;}
		}

		public ImageTransfer() {
			m_Security = null;

		}

		// コピー用関数
		public ImageTransfer Clone(){
			ImageTransfer ImageTransfer_t = new ImageTransfer();

			// An absent Security stays null in the copy, as the constructor leaves it.
			if (this.m_Security != null) {
				ImageTransfer_t.Security = this.m_Security.Clone();
			}

			return ImageTransfer_t;
		}

		// 等価セフィルタ
		public bool Equals(ImageTransfer obj){
			if(obj == null){
				return false;
			}

			// Security on one side only is unequal. Both present defers to Security.Equals.
			if(obj.Security == null && this.m_Security != null || this.m_Security == null && obj.Security != null){
				return false;
			} else if(this.m_Security != null && obj.Security != null){
				if(!obj.Security.Equals(this.m_Security)){
					return false;
				}
			}


			return true;
		}
	}
}
