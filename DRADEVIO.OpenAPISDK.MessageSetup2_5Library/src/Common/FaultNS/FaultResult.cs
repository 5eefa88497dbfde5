/*
 * Holds four strings that make up the result part of a SOAP fault's detail, with the copy and
 * comparison that detail calls for its Result. Clone copies every field by reference, which is
 * enough because strings are immutable. Equals checks the fields in declaration order and returns
 * false at the first one that differs, with null equal only to null.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FaultNS
{
	// SOAPフォルトExceptionの詳細のResult部を格納するクラス
	public class FaultResult
	{
		private string m_ResultInfo;
		private string m_FaultRequest;
		private string m_ErrorDetails;
		private string m_ErrorDescription;

		public string ResultInfo
		{
			get { return m_ResultInfo;}
			set { m_ResultInfo = value;}
		}

		public string FaultRequest
		{
			get { return m_FaultRequest;}
			set { m_FaultRequest = value;}
		}

		public string ErrorDetails
		{
			get { return m_ErrorDetails;}
			set { m_ErrorDetails = value;}
		}

		public string ErrorDescription
		{
			get { return m_ErrorDescription;}
			set { m_ErrorDescription = value;}
		}

		// コピー用関数
		public FaultResult Clone(){
			FaultResult FaultResult_t = new FaultResult();

			// Sharing immutable strings gives the copy the same independence as a deep copy.
			FaultResult_t.ResultInfo = this.m_ResultInfo;
			FaultResult_t.FaultRequest = this.m_FaultRequest;
			FaultResult_t.ErrorDetails = this.m_ErrorDetails;
			FaultResult_t.ErrorDescription = this.m_ErrorDescription;

			return FaultResult_t;
		}

		// 等価セフィルタ
		public bool Equals(FaultResult obj){
			// This overload takes FaultResult, so a call through an object-typed reference uses
			// object.Equals and compares references.
			if(obj == null){
				return false;
			}

			// Comparison is ordinal and case-sensitive, so values differing only in letter case
			// are unequal.
			if(this.m_ResultInfo == null && obj.ResultInfo != null || this.m_ResultInfo != null && obj.ResultInfo == null){
				return false;
			} else if(this.m_ResultInfo != null && obj.ResultInfo != null){
				if(!obj.ResultInfo.Equals(this.m_ResultInfo)){
					return false;
				}
			}


			if(this.m_FaultRequest == null && obj.FaultRequest != null || this.m_FaultRequest != null && obj.FaultRequest == null){
				return false;
			} else if(this.m_FaultRequest != null && obj.FaultRequest != null){
				if(!obj.FaultRequest.Equals(this.m_FaultRequest)){
					return false;
				}
			}


			if(this.m_ErrorDetails == null && obj.ErrorDetails != null || this.m_ErrorDetails != null && obj.ErrorDetails == null){
				return false;
			} else if(this.m_ErrorDetails != null && obj.ErrorDetails != null){
				if(!obj.ErrorDetails.Equals(this.m_ErrorDetails)){
					return false;
				}
			}


			if(this.m_ErrorDescription == null && obj.ErrorDescription != null || this.m_ErrorDescription != null && obj.ErrorDescription == null){
				return false;
			} else if(this.m_ErrorDescription != null && obj.ErrorDescription != null){
				if(!obj.ErrorDescription.Equals(this.m_ErrorDescription)){
					return false;
				}
			}

			// Reached only when all four strings match, or are null on both sides.
			return true;
		}
	}
}
