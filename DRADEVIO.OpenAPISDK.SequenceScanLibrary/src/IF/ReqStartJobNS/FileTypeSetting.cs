/*
 * Gathers the output-file settings of a start-job request: a Value string plus nine optional
 * nested objects, PageSetting through OcrSetting. Clone shares the Value string and calls Clone on
 * each nested object that is present, leaving absent ones null, so a caller can edit the copy
 * without reaching into the source. Equals checks Value and then each nested member in field order
 * and returns false at the first mismatch. For every member, two nulls match and a single null
 * does not. The properties are plain slots, and whatever is stored in them takes part in both
 * Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS {
        /// <summary>
        /// 出力ファイルタイプを表す。
        /// </summary>
        public class FileTypeSetting {
                /// <summary>Valueのデータ領域</summary>
                private string m_Value;
                /// <summary>PageSetting</summary>
                private PageSetting m_PageSetting;
                /// <summary>PdfEncryption</summary>
                private PdfEncryption m_PdfEncryption;
                /// <summary>Signature データ領域</summary>
                private Signature m_Signature;
                /// <summary>OutlinePdf データ領域</summary>
                private OutlinePdf m_OutlinePdf;
                /// <summary>PdfViewModeSetting データ領域</summary>
                private PdfViewModeSetting m_PdfViewModeSetting;
                /// <summary>PdfWebOptimization データ領域</summary>
                private PdfWebOptimization m_PdfWebOptimization;
                /// <summary>SearchablePDF データ領域</summary>
                private SearchablePDF m_SearchablePDF;
                /// <summary>PDFDocumentProperties データ領域</summary>
                private PDFDocumentProperties m_PDFDocumentProperties;
                /// <summary>OcrSetting データ領域</summary>
                private OcrSetting m_OcrSetting;

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public FileTypeSetting() {
                        // Every nested part starts absent; the explicit nulls equal the field
                        // defaults, and m_Value is likewise left null.
                        this.m_PageSetting = null;
                        this.m_PdfEncryption = null;
                        this.m_Signature = null;
                        this.m_OutlinePdf = null;
                        this.m_PdfViewModeSetting = null;
                        this.m_PdfWebOptimization = null;
                        this.m_SearchablePDF = null;
                        this.m_PDFDocumentProperties = null;
                        this.m_OcrSetting = null;
                }

                /// <summary>
                /// FileTypeSettingのコピーインスタンスを返します。
                /// </summary>
                /// <returns>FileTypeSettingのコピーインスタンス</returns>
                public FileTypeSetting Clone() {
                        // The new instance starts with every nested part null, so each part below
                        // is filled only when the source has it.
                        FileTypeSetting obj = new FileTypeSetting();

                        // Strings are immutable, so copying the reference gives the clone its own
                        // effective Value.
                        obj.Value = this.m_Value;
                        // Each nested part is copied with its own Clone rather than shared,
                        // because sharing would let a change made through the copy show up in the
                        // source.
                        if (this.m_PageSetting != null) {
                                // For example, a source with a PageSetting and no OcrSetting
                                // yields a copy with a new PageSetting carrying the same strings
                                // and an OcrSetting that stays null.
                                obj.PageSetting = this.m_PageSetting.Clone();
                        }
                        if (this.m_PdfEncryption != null) {
                                // Delegates to PdfEncryption.Clone, which copies its own six
                                // nested parts in the same present-only way.
                                obj.PdfEncryption = this.m_PdfEncryption.Clone();
                        }
                        if (this.m_Signature != null) {
                                // Copying uses that type's own Clone, so how deep the copy goes
                                // depends on that type.
                                obj.Signature = this.m_Signature.Clone();
                        }
                        if (this.m_OutlinePdf != null) {
                                obj.OutlinePdf = this.m_OutlinePdf.Clone();
                        }
                        if (this.m_PdfViewModeSetting != null) {
                                obj.PdfViewModeSetting = this.m_PdfViewModeSetting.Clone();
                        }
                        if (this.m_PdfWebOptimization != null) {
                                obj.PdfWebOptimization = this.m_PdfWebOptimization.Clone();
                        }
                        if (this.m_SearchablePDF != null) {
                                obj.SearchablePDF = this.m_SearchablePDF.Clone();
                        }
                        if (this.m_PDFDocumentProperties != null) {
                                obj.PDFDocumentProperties = this.m_PDFDocumentProperties.Clone();
                        }
                        if (this.m_OcrSetting != null) {
                                // OcrSetting.Clone copies its four strings into a new object.
                                obj.OcrSetting = this.m_OcrSetting.Clone();
                        }
                        // The result equals the source under Equals when every nested Clone
                        // preserves equality, as the shown nested types do.
                        return obj;
                }

                /// <summary>
                /// objの値がFileTypeSettingと等しい場合にtrueを返します。
                /// </summary>
                /// <param name="obj">　対象FileTypeSetting</param>
                /// <returns>objの値がFileTypeSettingと等しい場合にtrue</returns>
                public bool Equals(FileTypeSetting obj) {
                        // A null argument skips every check and returns false below.
                        if (null != obj) {
                                // Each member is checked in two steps: first a single null side
                                // means unequal, then both non-null are compared with the member's
                                // own Equals.
                                if ((this.m_Value == null && obj.Value != null) ||
                                        (this.m_Value != null && obj.Value == null)) {
                                        return false;
                                }
                                // Value is compared ordinally, so "A" and "a" count as different.
                                if ((this.m_Value != null && obj.Value != null) &&
                                        !obj.Value.Equals(this.m_Value)) {
                                        return false;
                                }
                                // For example, if only one side has a PageSetting, the method
                                // returns false here and never examines PdfEncryption or later
                                // members.
                                if ((this.m_PageSetting == null && obj.PageSetting != null) ||
                                        (this.m_PageSetting != null && obj.PageSetting == null)) {
                                        return false;
                                }
                                // The argument's PageSetting calls Equals with this instance's
                                // member, which compares Value and SeparationNumber.
                                if ((this.m_PageSetting != null && obj.PageSetting != null) &&
                                        !obj.PageSetting.Equals(this.m_PageSetting)) {
                                        return false;
                                }
                                if ((this.m_PdfEncryption == null && obj.PdfEncryption != null) ||
                                        (this.m_PdfEncryption != null && obj.PdfEncryption == null)) {
                                        return false;
                                }
                                // Delegates to PdfEncryption.Equals, which applies the same null
                                // rules to its own members.
                                if ((this.m_PdfEncryption != null && obj.PdfEncryption != null) &&
                                        !obj.PdfEncryption.Equals(this.m_PdfEncryption)) {
                                        return false;
                                }
                                if ((this.m_Signature == null && obj.Signature != null) ||
                                        (this.m_Signature != null && obj.Signature == null)) {
                                        return false;
                                }
                                // Signature is compared through its own Equals, so what counts as
                                // a match for a signature is decided by that type.
                                if ((this.m_Signature != null && obj.Signature != null) &&
                                        !obj.Signature.Equals(this.m_Signature)) {
                                        return false;
                                }
                                if ((this.m_OutlinePdf == null && obj.OutlinePdf != null) ||
                                        (this.m_OutlinePdf != null && obj.OutlinePdf == null)) {
                                        return false;
                                }
                                if ((this.m_OutlinePdf != null && obj.OutlinePdf != null) &&
                                        !obj.OutlinePdf.Equals(this.m_OutlinePdf)) {
                                        return false;
                                }
                                if ((this.m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null) ||
                                        (this.m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null)) {
                                        return false;
                                }
                                if ((this.m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null) &&
                                        !obj.PdfViewModeSetting.Equals(this.m_PdfViewModeSetting)) {
                                        return false;
                                }
                                if ((this.m_PdfWebOptimization == null && obj.PdfWebOptimization != null) ||
                                        (this.m_PdfWebOptimization != null && obj.PdfWebOptimization == null)) {
                                        return false;
                                }
                                if ((this.m_PdfWebOptimization != null && obj.PdfWebOptimization != null) &&
                                        !obj.PdfWebOptimization.Equals(this.m_PdfWebOptimization)) {
                                        return false;
                                }
                                // Order of checks does not change the result, only how early a
                                // mismatch stops the walk.
                                if ((this.m_SearchablePDF == null && obj.SearchablePDF != null) ||
                                        (this.m_SearchablePDF != null && obj.SearchablePDF == null)) {
                                        return false;
                                }
                                if ((this.m_SearchablePDF != null && obj.SearchablePDF != null) &&
                                        !obj.SearchablePDF.Equals(this.m_SearchablePDF)) {
                                        return false;
                                }
                                if ((this.m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null) ||
                                        (this.m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null)) {
                                        return false;
                                }
                                if ((this.m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null) &&
                                        !obj.PDFDocumentProperties.Equals(this.m_PDFDocumentProperties)) {
                                        return false;
                                }
                                if ((this.m_OcrSetting == null && obj.OcrSetting != null) ||
                                        (this.m_OcrSetting != null && obj.OcrSetting == null)) {
                                        return false;
                                }
                                // OcrSetting.Equals compares its four strings in turn.
                                if ((this.m_OcrSetting != null && obj.OcrSetting != null) &&
                                        !obj.OcrSetting.Equals(this.m_OcrSetting)) {
                                        return false;
                                }

                                // Reached only when Value and all nine nested members match, or
                                // are null on both sides.
                                return true;
                        }

                        // An argument of null is never equal, even to an instance whose members
                        // are all null.
                        return false;
                }

                /// <summary>
                /// Valueのゲッター/セッター
                /// </summary>
                public string Value {
                        get {
                                return m_Value;
                        }
                        set {
                                // Stores the string unchecked; null or empty are both accepted and
                                // compared as distinct values.
                                m_Value = value;
                        }
                }
                /// <summary>
                /// PageSettingのゲッター/セッター
                /// </summary>
                public PageSetting PageSetting {
                        get {
                                return m_PageSetting;
                        }
                        set {
                                // The setter stores the reference, not a copy, so later changes to
                                // the passed object are visible here; use Clone to get a detached
                                // copy.
                                m_PageSetting = value;
                        }
                }
                /// <summary>
                /// PdfEncryptionのゲッター/セッター
                /// </summary>
                public PdfEncryption PdfEncryption {
                        get {
                                return m_PdfEncryption;
                        }
                        set {
                                // Assigning null removes encryption settings from both Clone and
                                // Equals for this instance.
                                m_PdfEncryption = value;
                        }
                }
                /// <summary>
                /// Signatureのゲッター/セッター
                /// </summary>
                public Signature Signature {
                        get {
                                return m_Signature;
                        }
                        set {
                                // No check is made that the signature fits the other settings; the
                                // object is held as given.
                                m_Signature = value;
                        }
                }
                /// <summary>
                /// OutlinePdfのゲッター/セッター
                /// </summary>
                public OutlinePdf OutlinePdf {
                        get {
                                return m_OutlinePdf;
                        }
                        set {
                                // Shares the given OutlinePdf; Clone is the only place this class
                                // makes a separate copy.
                                m_OutlinePdf = value;
                        }
                }
                /// <summary>
                /// PdfViewModeSettingのゲッター/セッター
                /// </summary>
                public PdfViewModeSetting PdfViewModeSetting {
                        get {
                                return m_PdfViewModeSetting;
                        }
                        set {
                                // Stored by reference, like every nested setter in this class.
                                m_PdfViewModeSetting = value;
                        }
                }
                /// <summary>
                /// PdfWebOptimizationのゲッター/セッター
                /// </summary>
                public PdfWebOptimization PdfWebOptimization {
                        get {
                                return m_PdfWebOptimization;
                        }
                        set {
                                // Null here means the part is absent and is matched only by
                                // another absent part in Equals.
                                m_PdfWebOptimization = value;
                        }
                }
                /// <summary>
                /// SearchablePDFのゲッター/セッター
                /// </summary>
                public SearchablePDF SearchablePDF {
                        get {
                                return m_SearchablePDF;
                        }
                        set {
                                // Stored as given; Clone later copies it through its own Clone.
                                m_SearchablePDF = value;
                        }
                }
                /// <summary>
                /// PDFDocumentPropertiesのゲッター/セッター
                /// </summary>
                public PDFDocumentProperties PDFDocumentProperties {
                        get {
                                return m_PDFDocumentProperties;
                        }
                        set {
                                // Stored by reference; editing the passed object's strings
                                // afterwards changes this setting too.
                                m_PDFDocumentProperties = value;
                        }
                }
                /// <summary>
                /// OcrSettingのゲッター/セッター
                /// </summary>
                public OcrSetting OcrSetting {
                        get {
                                return m_OcrSetting;
                        }
                        set {
                                // Null clears recognition settings; a present OcrSetting takes
                                // part in Clone and Equals.
                                m_OcrSetting = value;
                        }
                }
        }

}
