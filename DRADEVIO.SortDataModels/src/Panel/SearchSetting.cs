/*
 * Holds SNMP settings: a version switch, the version 1 community string, the version 3 user and
 * context names, and the port, IP address and subnet mask that both versions share.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
	/// <summary>
	/// 検索設定情報
	/// </summary>
	[Serializable]
	public class SearchSetting
	{
		public SearchSetting()
		{
            //v1利用
			m_IsVersion1 = true;
                //詳細はVer1.0.0の、コンフィグファイル構造参照のこと


            m_Community = "public";

            // With IsVersion1 true by default, Community is the value in use. UserName also starts
            // as "public", so switching to version 3 still leaves a non-empty name.
            m_UserName = "public";

            m_ContextName = "";

            // 161 is the standard SNMP agent port.
            m_PortNo = 161;

            m_IPAddress = "";
            
            m_SubnetMask = "";
		}

		///SNMPバージョン振り分け
        //Version-1
		private bool m_IsVersion1;
		/// <summary>
		/// This single flag picks the version: true means version 1 with Community, and false means
		/// version 3 with UserName and ContextName.
		/// </summary>
		public bool IsVersion1
		{
			get { return m_IsVersion1; }
			set { m_IsVersion1 = value; }
		}

        /// Version-1が有効の場合に設定する
        private string m_Community;
        public string Community
        {
            get { return m_Community; }
            set { m_Community = value; }
        }


        //Version-3
        //認証名
        private string m_UserName;
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        //コンテキスト名
        private string m_ContextName;
        public string ContextName
        {
            get { return m_ContextName; }
            set { m_ContextName = value; }
        }



        //共通

        ///ポート番号
        private int m_PortNo;
        public int PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        ///IPアドレス
        private string m_IPAddress;
        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        ///サブネットマスク
        private string m_SubnetMask;
        public string SubnetMask
        {
            get { return m_SubnetMask; }
            set { m_SubnetMask = value; }
        }
	}
}
