/*
 * Describes one FAX sender by ID, FAX number, company, section and employee name, all kept as
 * strings that start empty. The two public constants supply fixed values for a default sender ID
 * and for a FAX number that has not been given. The constructor does not use them.
 */
using System;

namespace DRADEVIO.SortDataModels.FaxSender
{
	/// <summary>
	/// FAX送信者情報
	/// </summary>
	[Serializable]
	public class FAXSenderInfo
	{
		public const string FAX_SENDERID_DEFAULT = "FAX_DEFAULT";
		public const string FAX_ID_DEFAULT = "FAX番号未指定";

		public FAXSenderInfo()
        {
			m_FAXSenderID = "";
			m_FAXID = "";
			m_CompanyName = "";
			m_SectionName = "";
			m_EmployeeName = "";
        }

		///送信者ID
		private string m_FAXSenderID;
		public string FAXSenderID
		{
			get { return m_FAXSenderID; }
			set { m_FAXSenderID = value; }
		}

		///FAX番号
		private string m_FAXID;
		public string FAXID
		{
			get { return m_FAXID; }
			set { m_FAXID = value; }
		}

		/// 送信者会社名
		private string m_CompanyName;
		public string CompanyName
		{
			get { return m_CompanyName; }
			set { m_CompanyName = value; }
		}

		///送信者所属名
		private string m_SectionName;
		public string SectionName
		{
			get { return m_SectionName; }
			set { m_SectionName = value; }
		}

		///送信者名
		private string m_EmployeeName;
		public string EmployeeName
		{
			get { return m_EmployeeName; }
			set { m_EmployeeName = value; }
		}


	}
}
