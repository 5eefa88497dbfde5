/*
 * Holds an application type and three version parts as plain text, with a copy and an equality
 * test over all four. The class has no numeric parsing or ordering, so it can only tell whether
 * two versions are identical.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS
{
	// バージョン情報を格納するクラス
	public class FunctionVersion
	{
		private string m_ApplicationType;
		/// <summary>
		/// Major and Minor are stored exactly as given and are never checked to be numbers.
		/// </summary>
		private string m_Major;
		private string m_Minor;
		private string m_Special;

		public string ApplicationType
		{
			get { return m_ApplicationType;}
			set { m_ApplicationType = value;}
		}

		public string Major
		{
			get { return m_Major;}
			set { m_Major = value;}
		}

		public string Minor
		{
			get { return m_Minor;}
			set { m_Minor = value;}
		}

		public string Special
		{
			get { return m_Special;}
			set { m_Special = value;}
		}

		// コピー用関数
		public FunctionVersion Clone(){
			// Every field is a string, so this copy shares nothing that can be changed in place.
			FunctionVersion FunctionVersion_t = new FunctionVersion();

			FunctionVersion_t.ApplicationType = this.m_ApplicationType;
			FunctionVersion_t.Major = this.m_Major;
			FunctionVersion_t.Minor = this.m_Minor;
			FunctionVersion_t.Special = this.m_Special;

			return FunctionVersion_t;
		}

		// 等価セフィルタ
		public bool Equals(FunctionVersion obj){
			// A null argument returns false; this method overloads object.Equals and does not
			// override it, so == still compares references.
			if(obj == null){
				return false;
			}

			// Versions compare as text field by field, so "1" and "01" in Major are different.
			if(this.m_ApplicationType == null && obj.ApplicationType != null || this.m_ApplicationType != null && obj.ApplicationType == null){
				return false;
			} else if(this.m_ApplicationType != null && obj.ApplicationType != null){
				// ApplicationType is tested first, so a mismatch here returns before any version
				// part is read.
				if(!obj.ApplicationType.Equals(this.m_ApplicationType)){
					return false;
				}
			}


			if(this.m_Major == null && obj.Major != null || this.m_Major != null && obj.Major == null){
				return false;
			} else if(this.m_Major != null && obj.Major != null){
				if(!obj.Major.Equals(this.m_Major)){
					return false;
				}
			}


			if(this.m_Minor == null && obj.Minor != null || this.m_Minor != null && obj.Minor == null){
				return false;
			} else if(this.m_Minor != null && obj.Minor != null){
				if(!obj.Minor.Equals(this.m_Minor)){
					return false;
				}
			}


			if(this.m_Special == null && obj.Special != null || this.m_Special != null && obj.Special == null){
				// A null Special on one side and "" on the other is a mismatch, because only null
				// on both sides passes.
				return false;
			} else if(this.m_Special != null && obj.Special != null){
				if(!obj.Special.Equals(this.m_Special)){
					return false;
				}
			}

			// Reached only when all four parts matched, with null matching null.
			return true;
		}
	}
}
