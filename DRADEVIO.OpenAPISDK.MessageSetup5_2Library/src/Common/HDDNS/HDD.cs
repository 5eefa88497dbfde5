/*
 * Holds the Installed value as a string, with copy and comparison methods.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.HDDNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.HDDNS
{
	// HDD設定を格納するクラス
	public class HDD
	{
		private string m_Installed;

		public string Installed
		{
			get { return m_Installed;}
			set { m_Installed = value;}
		}

		// コピー用関数
		public HDD Clone(){
			HDD HDD_t = new HDD();

			HDD_t.Installed = this.m_Installed;

			return HDD_t;
		}

		// 等価セフィルタ
		public bool Equals(HDD obj){
			if(obj == null){
				return false;
			}

			// Null on both sides counts as equal; otherwise the values must match ordinally, so
			// "x" and "X" differ.
			if(this.m_Installed == null && obj.Installed != null || this.m_Installed != null && obj.Installed == null){
				return false;
			} else if(this.m_Installed != null && obj.Installed != null){
				if(!obj.Installed.Equals(this.m_Installed)){
					return false;
				}
			}

			return true;
		}
	}
}
