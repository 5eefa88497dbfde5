/*
 * Holds the PDF document-properties section: three display flags, a FileNameSetToTitle switch and
 * four strings, Title, CreatedBy, SubTitle and Keyword. The constructor sets the strings to
 * String.Empty, so a fresh instance never returns null from them. The setters store whatever they
 * are given, null included, without trimming or length checks.
 * SelectedScanPDFDocumentPropertiesSetting repeats the same switch and strings without the display
 * flags.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/ファイル設定の<PDF>選択時、<ドキュメントプロパティ>、の状態を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class ScanPDFDocumentProperties
    {
        private bool m_AllowEdit;
        private bool m_Visible;
        private bool m_GrayOut;
        private bool m_FileNameSetToTitle;
        private string m_Title;
        private string m_CreatedBy;
        private string m_SubTitle;
        private string m_Keyword;

        /// <summary>
        /// ScanPDFDocumentProperties Constructor
        /// </summary>
        public ScanPDFDocumentProperties()
        {
            // The three display flags start false, matching the other setting classes in this
            // namespace.
            this.m_AllowEdit = false;
            this.m_Visible = false;
            this.m_GrayOut = false;
            // FileNameSetToTitle starts true. No code here clears or fills Title when the switch
            // changes, so Title keeps its own value either way.
            this.m_FileNameSetToTitle = true;
            // Using String.Empty rather than null lets callers read Length or compare the text on
            // a new instance without a null check.
            this.m_Title = String.Empty;
            this.m_CreatedBy = String.Empty;
            this.m_SubTitle = String.Empty;
            this.m_Keyword = String.Empty;
        }

        /// <summary>
        /// PDF/ドキュメントプロパティ の編集可否を取得または設定します。
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// PDF/ドキュメントプロパティ サマリーの「サブ項目」の選択肢の表示有無を取得または設定します
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// PDF/ドキュメントプロパティ 切り替えボタンの活性状態を取得または設定します。
        /// </summary>
        public bool GrayOut
        {
            get { return m_GrayOut; }
            set { m_GrayOut = value; }
        }

        /// <summary>
        /// <PDF/ドキュメント設定>(サブ項目の表示文字列)、
        /// スキャン設定/ファイル設定の<PDF/ドキュメント設定>の、
        /// 次の設定値が、<ファイル名で検索用文字列設定>かどうか を取得または設定します。
        /// </summary>
        public bool FileNameSetToTitle
        { 
            get { return m_FileNameSetToTitle; }
            set { m_FileNameSetToTitle = value; }
        }

        /// <summary>
        /// (設定時のみ使用)
        /// PDF/ドキュメントプロパティの、検索用文字列(検索用キー)の指定を行うための文字列を
        ///  取得または設定します。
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
        ///  取得または設定します。
        /// </summary>
        public string SubTitle
        {
            get { return m_SubTitle; }
            set { m_SubTitle = value; }
        }

        /// <summary>
        /// (設定時のみ使用)
        /// PDF/ドキュメントプロパティ検索するための<キーワード>の条件を取得または設定します。
        /// </summary>
        public string Keyword
        {
            get { return m_Keyword; }
            set { m_Keyword = value; }
        }
    }
}
