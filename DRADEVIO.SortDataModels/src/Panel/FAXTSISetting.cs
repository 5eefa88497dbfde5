/*
 * Holds the same three switches as the BOX settings, applied to the FAX-TSI function: renaming,
 * notification mail and error-time notification mail. The defaults also match: renaming is on and
 * both mails are off. The two classes share no base type, so a change to one set of defaults does
 * not carry over to the other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// FAX-TSI機能設定
    /// </summary>
    [Serializable]
    public class FAXTSISetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>        
        public FAXTSISetting()
        {
            //リネームを行う
            m_IsRenameEnable = true;
            
            //通知メールは行わない
            m_IsNoticeEnable = false;

            //SortError時通知メールは行わない
            m_IsSendErrorNotice = false;
        }     
        
        /// <summary>
        /// リネーム許可
        /// </summary>
		private bool m_IsRenameEnable;
        public bool IsRenameEnable
        {
            get { return m_IsRenameEnable; }
            set { m_IsRenameEnable = value; }
        }

        /// <summary>
        /// 通知情報
        /// </summary>
		private bool m_IsNoticeEnable;
        public bool IsNoticeEnable
        {
            get { return m_IsNoticeEnable; }
            set { m_IsNoticeEnable = value; }
        }

      

        /// <summary>
        /// SortError時通知メールの送信有無
        /// </summary>
        private bool m_IsSendErrorNotice;
        public bool IsSendErrorNotice
        {
            get { return m_IsSendErrorNotice; }
            set { m_IsSendErrorNotice = value; }
        }

    }


}
