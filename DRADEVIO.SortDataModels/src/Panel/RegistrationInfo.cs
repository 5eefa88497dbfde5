/*
 * Records one AP registration: the device MAC address at registration time, the AP's ID and
 * number, the names of the buttons it uses, and a list of StudyData counts. The two lists are
 * separate, and nothing here links an entry in one to an entry in the other by position.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Panel
{
	/// <summary>
	/// AP登録情報
	/// </summary>
	[Serializable]
	public class RegistrationInfo
	{
		public RegistrationInfo()
		{
			m_MACAddress = "";
			m_APID = "";
			m_APNo = 0;
			m_UseButtonList = new List<string>();
			m_UseButtonStudyDataList = new List<StudyData>();
		}

		///登録した際の複合機MACアドレス
		private string m_MACAddress;
		public string MACAddress
		{
			get { return m_MACAddress; }
			set { m_MACAddress = value; }
		}

		///登録したAPのID
		private string m_APID;
		public string APID
		{
			get { return m_APID; }
			set { m_APID = value; }
		}

		///登録したAPの番号
		private int m_APNo;
		public int APNo
		{
			get { return m_APNo; }
			set { m_APNo = value; }
		}

		///登録したボタンリスト
		private List<string> m_UseButtonList;
		public List<string> UseButtonList
		{
			get { return m_UseButtonList; }
			set { m_UseButtonList = value; }
		}

        private List<StudyData> m_UseButtonStudyDataList;
        public List<StudyData> UseButtonStudyDataList
        {
            get { return m_UseButtonStudyDataList; }
            set { m_UseButtonStudyDataList = value; }
        }

	}

}
