/*
 * Holds the chosen PDF document properties: the FileNameSetToTitle switch and the Title,
 * CreatedBy, SubTitle and Keyword strings. These are the same fields and defaults as
 * ScanPDFDocumentProperties, without its display flags. The strings start as String.Empty and the
 * setters store values unchanged, so null, empty or long text all pass through.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/ファイル設定の <PDF> 選択時、
    /// 現在選択されている全てのPDFドキュメントプロパティ、を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanPDFDocumentPropertiesSetting
    {
        private bool m_FileNameSetToTitle;
        private string m_Title;
        private string m_CreatedBy;
        private string m_SubTitle;
        private string m_Keyword;

        /// <summary>
        /// SelectedScanPDFDocumentPropertiesSetting Constructor
        /// </summary>
        public SelectedScanPDFDocumentPropertiesSetting()
        {
            // FileNameSetToTitle starts true and the strings start empty. Title keeps its own
            // value whatever the switch holds, because the class does not derive one from the
            // other.
            this.m_FileNameSetToTitle = true;
            this.m_Title = String.Empty;
            this.m_CreatedBy = String.Empty;
            this.m_SubTitle = String.Empty;
            this.m_Keyword = String.Empty;
        }

        /// <summary>
        /// <PDF/ドキュメントプロパティ>(サブ項目の表示文字列)、
        /// スキャン設定/ファイル設定の<PDF/ドキュメント設定>の、次の設定値が、
        /// <ファイル名で検索用文字列設定>かどうか を取得または設定します。
        /// </summary>
        public bool FileNameSetToTitle
        { 
            get { return m_FileNameSetToTitle;}
            set { m_FileNameSetToTitle = value; }
        }

        /// <summary>
        /// (設定時のみ使用)
        /// PDF/ドキュメントプロパティの、検索用文字列(検索用キー)の指定を行うための文字列を
        /// 取得または設定します。
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// (設定時のみ使用)
        /// PDF/ドキュメントプロパティを検索するための<作成者>の条件を取得または設定します。
        /// </summary>
        public string CreatedBy                      
        {
            get { return m_CreatedBy; }
            set { m_CreatedBy = value; }
        }

        /// <summary>
        /// (設定時のみ使用)
        /// PDF/ドキュメントプロパティの、検索用文字列(検索用キー)の副次的指定を行うための文字列を
        /// 取得または設定します。
        /// </summary>
        public string SubTitle
        {
            get { return m_SubTitle; }
            set { m_SubTitle = value; }
        }

        /// <summary>
        /// (設定時のみ使用)
        /// PDF/ドキュメントプロパティを検索するための<キーワード>の条件を取得または設定します。
        /// </summary>
        public string Keyword
        {
            get { return m_Keyword; }
            set { m_Keyword = value; }
        }
    }
}
