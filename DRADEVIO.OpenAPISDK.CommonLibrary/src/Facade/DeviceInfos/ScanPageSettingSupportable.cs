/*
 * Describes page-splitting support with two flags and a list of per-file-type separation entries.
 * The list starts empty rather than null. Both the getter and the setter pass the list reference
 * straight through, so entries added via the getter become part of this object's state.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされる原稿のページ設定の情報オブジェクト
    /// </summary>
    public class ScanPageSettingSupportable
    {
        /// <summary>ページ一括</summary>
        private bool m_PageBatch;
        /// <summary>ページ毎に分割</summary>
        private bool m_PageDivision;
        /// <summary>ページ毎に分割（ファイル種別必須）</summary>
        private List<ScanPageSeparationSupportable> m_PageSeparation;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanPageSettingSupportable()
        {
            m_PageBatch = false;
            m_PageDivision = false;
            // An empty list means no separation entries, so callers can iterate or Add without a
            // null check unless a setter has stored null.
            m_PageSeparation = new List<ScanPageSeparationSupportable>();
        }

        /// <summary>
        /// ページ一括のプロパティ
        /// </summary>
        public bool PageBatch
        {
            get { return m_PageBatch; }
            set { m_PageBatch = value; }
        }

        /// <summary>
        /// ページ毎に分割のプロパティ
        /// </summary>
        public bool PageDivision
        {
            get { return m_PageDivision; }
            set { m_PageDivision = value; }
        }

        /// <summary>
        /// ページ毎に分割（ファイル種別必須）のプロパティ
        /// </summary>
        public List<ScanPageSeparationSupportable> PageSeparation
        {
            get { return m_PageSeparation; }
            set { m_PageSeparation = value; }
        }
    }
}
