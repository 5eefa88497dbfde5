/*
 * Root of the panel configuration: one SearchSetting with its SNMP defaults, the list of UseButton
 * mappings and the list of MFPInfo devices. The constructor creates all three, so a new instance
 * starts with default search values and empty lists. The setters can replace any of them.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Panel
{
	/// <summary>
	/// パネル情報
	/// </summary>
	[Serializable]
	public class PanelSetting
	{
		public PanelSetting()
        {
            m_MFPList = new List<MFPInfo>();

            m_SearchSetting = new SearchSetting();
            m_UseButtonList = new List<UseButton>();
        }

        ///検索設定
        private SearchSetting m_SearchSetting;
        public SearchSetting SearchSetting
        {
            get { return m_SearchSetting; }
            set { m_SearchSetting = value; }
        }
        ///ボタンマッピング
        private List<UseButton> m_UseButtonList;
        public List<UseButton> UseButtonList
        {
            get { return m_UseButtonList; }
            set { m_UseButtonList = value; }
        }

		// 複合機リスト
		private List<MFPInfo> m_MFPList;
		public List<MFPInfo> MFPList
		{
			get { return m_MFPList; }
			set { m_MFPList = value; }
		}

	}
}
