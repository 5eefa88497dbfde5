/*
 * Holds two staple option strings, which FinishUpAccount copies and compares through Clone and
 * Equals. Neither string is parsed, so both are compared as exact text.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FinishUpAccountNS
{
	// 製本ステイプル機能のオプション設定を格納するクラス
	public class Staple
	{
		private string m_OnePoint;
		private string m_MultiPoint;

		public string OnePoint
		{
			get { return m_OnePoint;}
			set { m_OnePoint = value;}
		}

		public string MultiPoint
		{
			get { return m_MultiPoint;}
			set { m_MultiPoint = value;}
		}

		// コピー用関数
		public Staple Clone(){
			Staple Staple_t = new Staple();

			// Shared string references are safe to keep, since strings are immutable.
			Staple_t.OnePoint = this.m_OnePoint;
			Staple_t.MultiPoint = this.m_MultiPoint;

			return Staple_t;
		}

		// 等価セフィルタ
		public bool Equals(Staple obj){
			if(obj == null){
				return false;
			}

			// Null equals only null. Two non-null values must match exactly, so values differing
			// only in letter case are unequal.
			if(this.m_OnePoint == null && obj.OnePoint != null || this.m_OnePoint != null && obj.OnePoint == null){
				return false;
			} else if(this.m_OnePoint != null && obj.OnePoint != null){
				if(!obj.OnePoint.Equals(this.m_OnePoint)){
					return false;
				}
			}


			if(this.m_MultiPoint == null && obj.MultiPoint != null || this.m_MultiPoint != null && obj.MultiPoint == null){
				return false;
			} else if(this.m_MultiPoint != null && obj.MultiPoint != null){
				if(!obj.MultiPoint.Equals(this.m_MultiPoint)){
					return false;
				}
			}

			// Reached only when both option strings match.
			return true;
		}
	}
}
