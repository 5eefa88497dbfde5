/*
 * Carries a SOAP fault's code, message text and optional detail, and converts to and from XML
 * through the DataModelsBase methods. Clone and Equals descend into detail, which hands the same
 * work on to its FaultResult. In both methods the fields are handled in the order code, string,
 * detail.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FaultNS
{
	///<summary>
	/// SOAPフォルトを表すクラス
	///</summary>
	public class Fault : DataModelsBase
	{
		private string m_faultcode;
		private string m_faultstring;
		private detail m_detail;

		///<summary>
		/// SOAPフォルトのコードを示すプロパティ
		///</summary>
		public string faultcode
		{
			get { return m_faultcode;}
			set { m_faultcode = value;}
		}

		///<summary>
		/// ソース、エラーの理由、及びフォルトコードにより識別される例外状態を記述したメッセージ
		///</summary>
		public string faultstring
		{
			get { return m_faultstring;}
			set { m_faultstring = value;}
		}

		///<summary>
		/// SOAPフォルトExceptionの詳細
		///</summary>
		public detail detail
		{
			get { return m_detail;}
			set { m_detail = value;}
		}

		public Fault() {
			// A new fault has no detail until one is assigned, and Clone and Equals both accept
			// that null.
			m_detail = null;

		}

		///<summary>
		/// SOAPフォルトのコードを示すプロパティをXML文字列に変換します。
		///</summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		///<summary>
		/// XML文字列をSOAPフォルトのコードを示すプロパティクラスの情報に変換します。
		///</summary>
		///<param name="s">SOAPフォルトのコードを示すプロパティのXML文字列</param>
		///<returns>DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FaultNS.Fault</returns>
		public Fault XmlDeserialize(string s)
		{
			// A null result passes the cast as null; an object of any other type would throw
			// InvalidCastException.
			return (Fault)base.XmlDeserialize(s);
		}

		// コピー用関数
		public Fault Clone(){
			Fault Fault_t = new Fault();

			Fault_t.faultcode = this.m_faultcode;
			Fault_t.faultstring = this.m_faultstring;

			if (this.m_detail != null) {
				// The detail is cloned rather than shared, so the copy gets its own detail object.
				Fault_t.detail = this.m_detail.Clone();
			}

			return Fault_t;
		}

		// 等価セフィルタ
		public bool Equals(Fault obj){
			if(obj == null){
				return false;
			}

			// Each field follows one rule: null on only one side is unequal, both null match,
			// otherwise the values must be equal; the first mismatch returns false.
			if(this.m_faultcode == null && obj.faultcode != null || this.m_faultcode != null && obj.faultcode == null){
				return false;
			} else if(this.m_faultcode != null && obj.faultcode != null){
				if(!obj.faultcode.Equals(this.m_faultcode)){
					return false;
				}
			}


			if(this.m_faultstring == null && obj.faultstring != null || this.m_faultstring != null && obj.faultstring == null){
				return false;
			} else if(this.m_faultstring != null && obj.faultstring != null){
				if(!obj.faultstring.Equals(this.m_faultstring)){
					return false;
				}
			}


			if(obj.detail == null && this.m_detail != null || this.m_detail == null && obj.detail != null){
				return false;
			} else if(this.m_detail != null && obj.detail != null){
				// detail.Equals carries the comparison on down to the FaultResult.
				if(!obj.detail.Equals(this.m_detail)){
					return false;
				}
			}

			return true;
		}
	}
}
