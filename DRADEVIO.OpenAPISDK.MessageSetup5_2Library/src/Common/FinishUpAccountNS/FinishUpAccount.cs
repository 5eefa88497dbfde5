/*
 * Stores a finishing setting of staple, punch and fold values, and copies and compares it by
 * value. Clone gives the copy its own Staple and Fold when they are set. Equals checks Staple,
 * then Punch, then Fold, and stops at the first mismatch; a field that is null on only one side
 * counts as a mismatch.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FinishUpAccountNS
{
	// 後処理拡張設定を格納するクラス
	public class FinishUpAccount
	{
		private Staple m_Staple;
		private string m_Punch;
		private Fold m_Fold;

		public Staple Staple
		{
			get { return m_Staple;}
			set { m_Staple = value;}
		}

		public string Punch
		{
			get { return m_Punch;}
			set { m_Punch = value;}
		}

		public Fold Fold
		{
			get { return m_Fold;}
			set { m_Fold = value;}
		}

		/// <summary>
		/// Punch also starts null, so two newly built instances compare equal.
		/// </summary>
		public FinishUpAccount() {
			m_Staple = null;
			m_Fold = null;

		}

		// コピー用関数
		public FinishUpAccount Clone(){
			// Staple and Fold get their own copies; Punch is a string and is shared.
			FinishUpAccount FinishUpAccount_t = new FinishUpAccount();

			if (this.m_Staple != null) {
				FinishUpAccount_t.Staple = this.m_Staple.Clone();
			}

			FinishUpAccount_t.Punch = this.m_Punch;

			if (this.m_Fold != null) {
				FinishUpAccount_t.Fold = this.m_Fold.Clone();
			}

			return FinishUpAccount_t;
		}

		// 等価セフィルタ
		public bool Equals(FinishUpAccount obj){
			// A null argument returns false instead of throwing.
			if(obj == null){
				return false;
			}

			// Sub-objects compare by value through their own Equals; both null is equal.
			if(obj.Staple == null && this.m_Staple != null || this.m_Staple == null && obj.Staple != null){
				return false;
			} else if(this.m_Staple != null && obj.Staple != null){
				if(!obj.Staple.Equals(this.m_Staple)){
					return false;
				}
			}


			// Punch is compared as exact text, case included.
			if(this.m_Punch == null && obj.Punch != null || this.m_Punch != null && obj.Punch == null){
				return false;
			} else if(this.m_Punch != null && obj.Punch != null){
				if(!obj.Punch.Equals(this.m_Punch)){
					return false;
				}
			}


			// Fold.Equals compares Booklet and Other as exact strings, so two Folds with the same
			// values match even if they are different objects.
			if(obj.Fold == null && this.m_Fold != null || this.m_Fold == null && obj.Fold != null){
				return false;
			} else if(this.m_Fold != null && obj.Fold != null){
				if(!obj.Fold.Equals(this.m_Fold)){
					return false;
				}
			}

			return true;
		}
	}
}
