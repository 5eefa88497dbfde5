/*
 * Holds the descriptive data for one AP entry: two text identifiers, a major and minor function
 * version with a free-text special part, an integer type, an authentication selection, and a
 * separate major and minor version for the SETUP AP. Every field is a plain value behind a get/set
 * property. Clone gives callers an independent copy.
 */
using System;

namespace DRADEVIO.SortDataModels.AP
{
	/// <summary>
	/// AP情報
	/// </summary>
	[Serializable]
	public class APInfo : ICloneable
	{
	
		/// <summary>
		/// Text fields start as empty strings rather than null, and every number starts at zero, so
		/// a new instance can be read or compared without null checks.
		/// </summary>
		public APInfo()
		{
			m_APName = "";
			m_APID = "";
			m_FunctionVer_Major = 0;
			m_FunctionVer_Minor = 0;
			m_FunctionVer_Special = "";
			m_APType = 0;
			m_Authentication = 0;
			m_SETUP_FunctionVer_Major = 0;
			m_SETUP_FunctionVer_Minor = 0;
		}

		#region ICloneable メンバ

		public object Clone()
		{
			// A shallow member copy is enough here because every field is either an int or an
			// immutable string, so changing the clone never changes the source.
			return MemberwiseClone();
		}

		#endregion

		///APName
		private string m_APName;
		public string APName
		{
			get { return m_APName; }
			set { m_APName = value; }
		}

		///APID
		private string m_APID;
		public string APID
		{
			get { return m_APID; }
			set { m_APID = value; }
		}

		///FunctionVer_Major
		private int m_FunctionVer_Major;
		public int FunctionVer_Major
		{
			get { return m_FunctionVer_Major; }
			set { m_FunctionVer_Major = value; }
		 }
		
		///FunctionVer_Minor
		private int m_FunctionVer_Minor;
		public int FunctionVer_Minor
		{
			get { return m_FunctionVer_Minor; }
			set { m_FunctionVer_Minor = value; }
		}
		
		///FunctionVer_Special
		private string m_FunctionVer_Special;
		public string FunctionVer_Special
		{
			get { return m_FunctionVer_Special; }
			set { m_FunctionVer_Special = value; }
		}
		/// <summary>
		/// AP種類
		/// </summary>
		private int m_APType;
		public int APType
		{
			get { return m_APType; }
			set { m_APType = value; }
		}

		/// <summary>
		/// 認証機能選択
		/// </summary>
		private int m_Authentication;
		public int Authentication
		{
			get { return m_Authentication; }
			set { m_Authentication = value; }
		}

		/// <summary>
		/// SETUPAPのメジャーVerを取得（SETUPAPのバージョンを取得）
		/// </summary>
		private int m_SETUP_FunctionVer_Major;
		public int SETUP_FunctionVer_Major
		{
			get { return m_SETUP_FunctionVer_Major; }
			set { m_SETUP_FunctionVer_Major = value; }
		}
		/// <summary>
		/// SETUPAPのマイナーVerを取得（SETUPAPのバージョンを取得）
		/// </summary>
		private int m_SETUP_FunctionVer_Minor;
		public int SETUP_FunctionVer_Minor
		{
			get { return m_SETUP_FunctionVer_Minor; }
			set { m_SETUP_FunctionVer_Minor = value; }
		}
	}
}
