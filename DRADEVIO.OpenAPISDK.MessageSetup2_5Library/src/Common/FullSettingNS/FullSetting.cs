/*
 * Holds one Operation string, with a copy and a value comparison in which null equals only null
 * and two strings must match exactly.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FullSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FullSettingNS
{
	// フルスペック情報を格納するクラス
	public class FullSetting
	{
		private string m_Operation;

		public string Operation
		{
			get { return m_Operation;}
			
			set { m_Operation = value;}
		}

		// コピー用関数
		public FullSetting Clone(){
			FullSetting FullSetting_t = new FullSetting();

			FullSetting_t.Operation = this.m_Operation;

			return FullSetting_t;
		}

		// 等価セフィルタ
		public bool Equals(FullSetting obj){
			if(obj == null){
				return false;
			}

			// Exactly one null side makes the objects unequal; both null leads to true.
			if(this.m_Operation == null && obj.Operation != null || this.m_Operation != null && obj.Operation == null){
				return false;
			} else if(this.m_Operation != null && obj.Operation != null){
				if(!obj.Operation.Equals(this.m_Operation)){
					return false;
				}
			}

			return true;
		}
	}
}
