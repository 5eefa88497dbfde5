/*
 * Holds five optional strings for the output PDF's document properties: FileNameSetToTitle, Title,
 * CreatedBy, SubTitle and Keyword. Clone copies all five into a new instance. Equals compares them
 * in that order and returns false at the first difference. For each field, two nulls match, one
 * null does not, and two strings are compared ordinally. No rule in this class ties Title to
 * FileNameSetToTitle; each is stored and compared on its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 出力ファイルのPDFドキュメントのプロパティを表す。
        /// </summary>
        public class PDFDocumentProperties {
                /// <summary>FileNameSetToTitle</summary>
                private string m_FileNameSetToTitle;
                /// <summary>Title</summary>
                private string m_Title;
                /// <summary>CreatedBy</summary>
                private string m_CreatedBy;
                /// <summary>SubTitle</summary>
                private string m_SubTitle;
                /// <summary>Keyword</summary>
                private string m_Keyword;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public PDFDocumentProperties() {
                }

                /// <summary>
                /// PDFDocumentPropertiesのコピーインスタンスを返します。
                /// </summary>
                /// <returns>PDFDocumentPropertiesのコピーインスタンス</returns>
                public PDFDocumentProperties Clone() {
                        // A new instance starts with all five strings null.
                        PDFDocumentProperties obj = new PDFDocumentProperties();

                        // The strings are shared by reference, which keeps the copy independent
                        // because strings cannot be modified in place.
                        obj.FileNameSetToTitle = this.m_FileNameSetToTitle;
                        obj.Title = this.m_Title;
                        obj.CreatedBy = this.m_CreatedBy;
                        obj.SubTitle = this.m_SubTitle;
                        obj.Keyword = this.m_Keyword;
                        // For example, a source with only Title and Keyword set yields a copy with
                        // those two strings and three nulls, equal to the source under Equals.
                        return obj;
                }

                /// <summary>
                /// objの値がPDFDocumentPropertiesと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象PDFDocumentProperties</param>
                /// <returns>objの値がPDFDocumentPropertiesと等しい場合にtrue</returns>
                public bool Equals(PDFDocumentProperties obj) {
                        // A null argument skips to the final false.
                        if (null != obj) {
                                // Each field is checked in two steps: a single null side fails
                                // first, then two present strings are compared.
                                if ((this.m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) ||
                                        (this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null)) {
                                        return false;
                                }
                                // Ordinal comparison: "Report" and "report " differ, both by case
                                // and by the trailing space.
                                if ((this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null) &&
                                        !obj.FileNameSetToTitle.Equals(this.m_FileNameSetToTitle)) {
                                        return false;
                                }
                                // Title is compared next; a FileNameSetToTitle mismatch has
                                // already returned.
                                if ((this.m_Title == null && obj.Title != null) ||
                                        (this.m_Title != null && obj.Title == null)) {
                                        return false;
                                }
                                if ((this.m_Title != null && obj.Title != null) &&
                                        !obj.Title.Equals(this.m_Title)) {
                                        return false;
                                }
                                // CreatedBy follows the same rule; null against "" is unequal.
                                if ((this.m_CreatedBy == null && obj.CreatedBy != null) ||
                                        (this.m_CreatedBy != null && obj.CreatedBy == null)) {
                                        return false;
                                }
                                if ((this.m_CreatedBy != null && obj.CreatedBy != null) &&
                                        !obj.CreatedBy.Equals(this.m_CreatedBy)) {
                                        return false;
                                }
                                // SubTitle is checked fourth.
                                if ((this.m_SubTitle == null && obj.SubTitle != null) ||
                                        (this.m_SubTitle != null && obj.SubTitle == null)) {
                                        return false;
                                }
                                if ((this.m_SubTitle != null && obj.SubTitle != null) &&
                                        !obj.SubTitle.Equals(this.m_SubTitle)) {
                                        return false;
                                }
                                // Keyword is the last field compared, and it is kept as one string
                                // with no splitting.
                                if ((this.m_Keyword == null && obj.Keyword != null) ||
                                        (this.m_Keyword != null && obj.Keyword == null)) {
                                        return false;
                                }
                                if ((this.m_Keyword != null && obj.Keyword != null) &&
                                        !obj.Keyword.Equals(this.m_Keyword)) {
                                        return false;
                                }

                                // All five strings matched or were null on both sides.
                                return true;
                        }
                        // Never equal to null.
                        return false;
                }

                /// <summary>
                /// FileNameSetToTitleのゲッター/セッター
                /// </summary>
                public string FileNameSetToTitle {
                        get {
                                return m_FileNameSetToTitle;
                        }
                        set {
                                // Stored as given; nothing here applies it to Title.
                                m_FileNameSetToTitle = value;
                        }
                }
                /// <summary>
                /// Titleのゲッター/セッター
                /// </summary>
                public string Title {
                        get {
                                return m_Title;
                        }
                        set {
                                // Any string or null is accepted, with no length check.
                                m_Title = value;
                        }
                }
                /// <summary>
                /// CreatedByのゲッター/セッター
                /// </summary>
                public string CreatedBy {
                        get {
                                return m_CreatedBy;
                        }
                        set {
                                // Stored unchecked.
                                m_CreatedBy = value;
                        }
                }
                /// <summary>
                /// SubTitleのゲッター/セッター
                /// </summary>
                public string SubTitle {
                        get {
                                return m_SubTitle;
                        }
                        set {
                                // Stored unchecked; null marks it unset.
                                m_SubTitle = value;
                        }
                }
                /// <summary>
                /// Keywordのゲッター/セッター
                /// </summary>
                public string Keyword {
                        get {
                                return m_Keyword;
                        }
                        set {
                                // Stored as one string; any separators inside it are kept as they
                                // are.
                                m_Keyword = value;
                        }
                }
        }
}
