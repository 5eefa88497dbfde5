/*
 * Wraps an optional Encription object for ImageTransfer, and passes Clone and Equals down to it.
 * Two instances with no Encription are equal.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ImageTransferProtocolSettingNS
{
	// イメージ送信時リレーサーバー時NE設定を格納するクラス
	public class Security
	{
		private Encription m_Encription;

		public Encription Encription
		{
			get { return m_Encription;}
			set { m_Encription = value;}
		}

		public Security() {
			m_Encription = null;

		}

		// コピー用関数
		public Security Clone(){
			Security Security_t = new Security();

			// An absent Encription stays null in the copy, as the constructor leaves it.
			if (this.m_Encription != null) {
				Security_t.Encription = this.m_Encription.Clone();
			}

			return Security_t;
		}

		// 等価セフィルタ
		public bool Equals(Security obj){
			if(obj == null){
				return false;
			}

			// Encription on one side only is unequal. Both present defers to Encription.Equals.
			if(obj.Encription == null && this.m_Encription != null || this.m_Encription == null && obj.Encription != null){
				return false;
			} else if(this.m_Encription != null && obj.Encription != null){
				if(!obj.Encription.Equals(this.m_Encription)){
					return false;
				}
			}


			return true;
		}
	}
}
