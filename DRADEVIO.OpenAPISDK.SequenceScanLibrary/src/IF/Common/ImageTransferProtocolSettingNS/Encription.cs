/*
 * Holds image-transfer encryption settings as three strings, with a copy and a comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS
{
	// イメージ送信時の暗号化設定を格納するクラス
	public class Encription
	{
		private String m_Enable;
		private String m_Key;
		private String m_Iv;

		public Encription() {
		}

		// コピー用関数
		public Encription Clone(){
			Encription Encription_t = new Encription();
			Encription_t.Enable = this.m_Enable;
			Encription_t.Key = this.m_Key;
			Encription_t.Iv = this.m_Iv;
			return Encription_t;
		}

		// 等価セフィルタ
		public bool Equals(Encription obj){
			if(obj == null){
				return false;
			}
			// Static String.Equals treats two nulls as equal and one null as unequal, then
			// compares ordinally, so this single line follows the same null rules as the longer
			// checks elsewhere.
			return String.Equals(obj.Enable, this.m_Enable) && String.Equals(obj.Key, this.m_Key) && String.Equals(obj.Iv, this.m_Iv);
		}

		public String Enable
		{
			get { return m_Enable;}
			set { m_Enable = value;}
		}

		public String Key
		{
			get { return m_Key;}
			set { m_Key = value;}
		}

		public String Iv
		{
			get { return m_Iv;}
			set { m_Iv = value;}
		}
	}
}
