/*
 * Wraps one optional FaultResult as the detail of a Fault. Clone copies it deeply, and Equals
 * treats two missing results as equal and otherwise defers to FaultResult.Equals.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FaultNS
{
	// SOAPフォルトExceptionの詳細を格納するクラス       
	public class detail
	{
		private FaultResult m_Result;

		public FaultResult Result
		{
			get { return m_Result;}
			set { m_Result = value;}
		}

		public detail() {
			m_Result = null;

		}

		// コピー用関数
		public detail Clone(){
			detail detail_t = new detail();

			// A null Result stays null in the copy, as the constructor leaves it.
			if (this.m_Result != null) {
				detail_t.Result = this.m_Result.Clone();
			}

			return detail_t;
		}

		// 等価セフィルタ
		public bool Equals(detail obj){
			if(obj == null){
				return false;
			}

			if(obj.Result == null && this.m_Result != null || this.m_Result == null && obj.Result != null){
				return false;
			} else if(this.m_Result != null && obj.Result != null){
				if(!obj.Result.Equals(this.m_Result)){
					return false;
				}
			}

			return true;
		}
	}
}
