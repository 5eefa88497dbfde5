/*
 * Per-device switches for the BOX function: whether files are renamed, whether notification mail
 * is sent, and whether a mail is sent on a sort error. A new instance enables renaming and
 * disables both kinds of mail, as the constructor sets them.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// BOX機能設定
    /// </summary>
    [Serializable]
    public class BOXSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>        
        public BOXSetting()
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
        /// <summary>
        /// This flag is independent of IsNoticeEnable. Nothing here requires notices to be on
        /// before error mails are enabled.
        /// </summary>
        public bool IsSendErrorNotice
        {
            get { return m_IsSendErrorNotice; }
            set { m_IsSendErrorNotice = value; }
        }
    }
}
