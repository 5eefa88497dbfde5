/*
 * Switches for the scan function: renaming, which defaults to on, and notification mail, which
 * defaults to off. Unlike BOXSetting and FAXTSISetting, this class has no error-notification flag,
 * so a sort-error mail cannot be set for scanning in this model.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// スキャン機能設定
    /// </summary>
    [Serializable]
    public class ScanSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>        
        public ScanSetting()
        {
            //リネームを行 う
            m_IsRenameEnable = true;

            //通知メールは行わない
            m_IsNoticeEnable = false;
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
    }
}
