/*
 * Stores two FAX box settings as strings, with a field-by-field copy and comparison.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FaxSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FaxSettingNS
{
	// FAX設定を格納するクラス
	public class FaxSetting
	{
		private string m_PollingSendBox;
		private string m_BulletinBoardBox;

		public string PollingSendBox
		{
			get { return m_PollingSendBox;}
			set { m_PollingSendBox = value;}
		}

		public string BulletinBoardBox
		{
			get { return m_BulletinBoardBox;}
			set { m_BulletinBoardBox = value;}
		}

		// コピー用関数
		public FaxSetting Clone(){
			FaxSetting FaxSetting_t = new FaxSetting();

			// Both fields are strings, so assigning the references gives the copy values that
			// cannot change under it.
			FaxSetting_t.PollingSendBox = this.m_PollingSendBox;
			FaxSetting_t.BulletinBoardBox = this.m_BulletinBoardBox;

			return FaxSetting_t;
		}

		// 等価セフィルタ
		public bool Equals(FaxSetting obj){
			if(obj == null){
				return false;
			}

			// For each field, null on one side only means unequal, both null match, and otherwise
			// ordinal string.Equals decides; PollingSendBox is checked before BulletinBoardBox,
			// and the first mismatch ends the test.
			if(this.m_PollingSendBox == null && obj.PollingSendBox != null || this.m_PollingSendBox != null && obj.PollingSendBox == null){
				return false;
			} else if(this.m_PollingSendBox != null && obj.PollingSendBox != null){
				if(!obj.PollingSendBox.Equals(this.m_PollingSendBox)){
					return false;
				}
			}


			if(this.m_BulletinBoardBox == null && obj.BulletinBoardBox != null || this.m_BulletinBoardBox != null && obj.BulletinBoardBox == null){
				return false;
			} else if(this.m_BulletinBoardBox != null && obj.BulletinBoardBox != null){
				if(!obj.BulletinBoardBox.Equals(this.m_BulletinBoardBox)){
					return false;
				}
			}

			return true;
		}
	}
}
