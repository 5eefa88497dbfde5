/*
 * Collects the rename configuration in seven lists: rename units (ReNameList), RenameRelation
 * entries, and five RenameElement lists for scan, other, BOX, FAX TSI and FAX transfer renaming.
 * The constructor creates every list empty, so each can be added to at once. Each getter returns
 * the stored list itself, so edits through it change this setting in place, and each setter swaps
 * the whole list. The five element lists share one type but are stored separately, so adding to
 * one leaves the others unchanged.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.ReName
{
    /// <summary>
    /// リネーム単位の利用MFP情報
    /// </summary>
    [Serializable]
    public class ReNameSetting
    {
        /// <summary>リネーム配置リスト</summary>
        private List<ReNameList> m_ReNameSettingList;

        /// <summary>リネーム設定リスト</summary>
        private List<RenameRelation> m_RenameRelationList;

        /// <summary>リネームの詳細設定リスト</summary>
        private List<RenameElement> m_ScanRenameElementList;

        /// <summary>その他リネーム詳細設定リスト</summary>
        private List<RenameElement> m_OtherRenameElementList;

        /// <summary>BOXリネーム詳細設定リスト</summary>
        private List<RenameElement> m_BoxRenameEelementList;

        /// <summary>FAXTSIリネーム詳細設定リスト</summary>
        private List<RenameElement> m_FAXTSIRenameEelementList;

        /// <summary>FAX転送リネーム詳細設定リスト</summary>
        private List<RenameElement> m_FAXTransferRenameEelementList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReNameSetting()
        {
            // The lists are created in a different order from the field declarations, but all
            // seven fields are covered.
            m_ReNameSettingList = new List<ReNameList>();
            m_ScanRenameElementList = new List<RenameElement>();
            m_OtherRenameElementList = new List<RenameElement>();
            m_RenameRelationList = new List<RenameRelation>();
            m_BoxRenameEelementList = new List<RenameElement>();
            m_FAXTSIRenameEelementList = new List<RenameElement>();
            m_FAXTransferRenameEelementList = new List<RenameElement>();
        }

        /// <summary>
        /// リネーム配置リストプロパティ
        /// </summary>
        public List<ReNameList> ReNameSettingList
        {
            // The returned list is the stored one, not a copy.
            get
            {
                return m_ReNameSettingList;
            }
            set
            {
                m_ReNameSettingList = value;
            }
        }

        /// <summary>
        /// リネーム設定リストプロパティ
        /// </summary>
        public List<RenameRelation> RenameRelationList
        {
            // RenameRelation entries are stored as given, and this class does not link them to
            // ReNameSettingList.
            get
            {
                return m_RenameRelationList;
            }
            set
            {
                m_RenameRelationList = value;
            }
        }

        /// <summary>
        /// リネーム詳細設定リストプロパティ
        /// </summary>
        public List<RenameElement> ScanRenameElementList
        {
            // ScanRenameElementList and OtherRenameElementList hold separate lists even though
            // both contain RenameElement items.
            get
            {
                return m_ScanRenameElementList;
            }
            set
            {
                m_ScanRenameElementList = value;
            }
        }

        /// <summary>
        /// その他リネーム詳細設定リストプロパティ
        /// </summary>
        public List<RenameElement> OtherRenameElementList
        {
            get
            {
                return m_OtherRenameElementList;
            }
            set
            {
                m_OtherRenameElementList = value;
            }
        }

        /// <summary>
        /// BOXリネーム詳細設定リストプロパティ
        /// </summary>
        public List<RenameElement> BoxRenameEelementList
        {
            get
            {
                return m_BoxRenameEelementList;
            }
            // Setters accept null, after which the getter returns null instead of the list made in
            // the constructor.
            set
            {
                m_BoxRenameEelementList = value;
            }
        }

        /// <summary>
        /// FAXTSIリネーム詳細設定リストプロパティ
        /// </summary>
        public List<RenameElement> FAXTSIRenameEelementList
        {
            get
            {
                return m_FAXTSIRenameEelementList;
            }
            set
            {
                m_FAXTSIRenameEelementList = value;
            }
        }

        /// <summary>
        /// FAX転送リネーム詳細設定リストプロパティ
        /// </summary>
        public List<RenameElement> FAXTransferRenameEelementList
        {
            get
            {
                return m_FAXTransferRenameEelementList;
            }
            set
            {
                m_FAXTransferRenameEelementList = value;
            }
        }
    }
}
