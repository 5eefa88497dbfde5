/*
 * Holds the Booklet and Other options of a fold setting as strings, copied and compared one field
 * at a time.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FinishUpAccountNS
{
	// まとめ折り機能のオプション設定を格納するクラス
	public class Fold
	{
		private string m_Booklet;
		private string m_Other;

		public string Booklet
		{
			get { return m_Booklet;}
			set { m_Booklet = value;}
		}

		public string Other
		{
			get { return m_Other;}
			set { m_Other = value;}
		}

		// コピー用関数
		public Fold Clone(){
			Fold Fold_t = new Fold();

			// Plain string assignment is enough for the copy, since strings cannot be changed in
			// place.
			Fold_t.Booklet = this.m_Booklet;
			Fold_t.Other = this.m_Other;

			return Fold_t;
		}

		// 等価セフィルタ
		public bool Equals(Fold obj){
			if(obj == null){
				return false;
			}

			// Null on one side alone makes the objects unequal, while two nulls count as equal;
			// with Booklet null on both sides and equal Other values, the result is true.
			if(this.m_Booklet == null && obj.Booklet != null || this.m_Booklet != null && obj.Booklet == null){
				return false;
			} else if(this.m_Booklet != null && obj.Booklet != null){
				if(!obj.Booklet.Equals(this.m_Booklet)){
					return false;
				}
			}


			if(this.m_Other == null && obj.Other != null || this.m_Other != null && obj.Other == null){
				return false;
			} else if(this.m_Other != null && obj.Other != null){
				if(!obj.Other.Equals(this.m_Other)){
					return false;
				}
			}

			return true;
		}
	}
}
