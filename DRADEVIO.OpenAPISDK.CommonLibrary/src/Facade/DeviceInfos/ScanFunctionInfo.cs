/*
 * Aggregates one capability sub-object per scan setting area, such as file type, resolution,
 * color, size, direction, sides, binding, original type and the PDF, OCR and image-cleanup
 * options, into one description of what the scan function supports. The constructor builds every
 * sub-object with its parameterless constructor, so no getter returns null until a setter is given
 * null. Each property hands out the live sub-object reference, with nothing copied or validated.
 * Callers fill in capabilities either by mutating what a getter returns or by swapping a whole
 * sub-object through its setter.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 文書読取機能の機能仕様
    /// </summary>
    public class ScanFunctionInfo
    {
        /// <summary>ファイルタイプ情報</summary>
        ScanFileTypeSupportable m_FileType;
        /// <summary>解像度情報</summary>
        ScanResolutionSupportable m_Resolution;
        /// <summary>カラー情報</summary>
        ScanColorSupportable m_Color;
        /// <summary>原稿サイズ情報</summary>
        ScanSizeInfo m_ScanSize;
        /// <summary>原稿の方向情報</summary>
        ScanOriginalDirectionSupportable m_OriginalDirection;
        /// <summary>原稿の読み取り面情報</summary>
        ScanDuplexSupportable m_Duplex;
        /// <summary>原稿の綴じ位置情報</summary>
        ScanBindingPositionSupportable m_BindingPosition;
        /// <summary>原稿種類の仕様情報</summary>
        ScanOriginalTypeInfo m_OriginalType;
        /// <summary>背景除去情報</summary>
        ScanBackgroundRemovalSupportable m_BackgroundRemoval;
        /// <summary>送信プロトコル情報</summary>
        ScanTransferProtocolSupportable m_TransferProtocol;
        /// <summary>ページ設定情報</summary>
        ScanPageSettingSupportable m_PageSetting;
        /// <summary>濃度情報</summary>
        ScanDensitySupportable m_Density;
        /// <summary>分割原稿機能情報</summary>
        ScanSeparateSupportable m_SeparateScanMode;
        /// <summary>暗号化情報</summary>
        ScanPdfEncryptionInfo m_ScanPdfEncryptionInfo;
        /// <summary>署名情報</summary>
        ScanSignatureInfo m_ScanSignatureInfo;
        /// <summary>目次PDFファイル情報</summary>
        ScanOutlinePdfSupportable m_ScanOutlinePdfSupportable;
        /// <summary>PDF表示モード仕様情報</summary>
        ScanPdfViewModeSettingInfo m_ScanPdfViewModeSettingInfo;
        /// <summary>Webブラウザ用PDF情報</summary>
        ScanPdfWebOptimizationInfo m_ScanPdfWebOptimizationInfo;
        /// <summary>検索可能PDF情報</summary>
        ScanSearchablePDFInfo m_ScanSearchablePDFInfo;
        /// <summary>PDFドキュメントプロパティ情報</summary>
        ScanPDFDocumentPropertiesInfo m_ScanPDFDocumentPropertiesInfo;
        /// <summary>OCR情報</summary>
        ScanOcrInfo m_ScanOcrInfo;
        /// <summary>シャープネス情報</summary>
        ScanSharpnessSupportable m_ScanSharpnessSupportable;
        /// <summary>原稿設定情報</summary>
        ScanOriginalsSettingInfo m_ScanOriginalsSettingInfo;
        /// <summary>網点除去情報</summary>
        ScanDespeckleSupportable m_ScanDespeckleSupportable;
        /// <summary>中抜きページ除去情報</summary>
        ScanBlankPageRemovalSupportable m_ScanBlankPageRemovalSupportable;
        /// <summary>見開き原稿情報</summary>
        ScanBookOriginalInfo m_ScanBookOriginalInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanFunctionInfo()
        {
            // Each field gets its own new instance, so two ScanFunctionInfo objects never share a
            // sub-object unless a setter later assigns the same reference to both.
            m_FileType = new ScanFileTypeSupportable();
            m_Resolution = new ScanResolutionSupportable();
            m_Color = new ScanColorSupportable();
            // ScanSize is a nested info object rather than a flag set; its constructor in turn
            // builds the size-mode, standard, photo and custom size sub-objects.
            m_ScanSize = new ScanSizeInfo();
            m_OriginalDirection = new ScanOriginalDirectionSupportable();
            // The Duplex sub-object starts with Simplex, Duplex and CoverAndDuplex all false.
            m_Duplex = new ScanDuplexSupportable();
            m_BindingPosition = new ScanBindingPositionSupportable();
            // ScanOriginalTypeInfo builds its own original-type and photo-type flag sets, so this
            // single call yields two nested objects.
            m_OriginalType = new ScanOriginalTypeInfo();
            m_BackgroundRemoval = new ScanBackgroundRemovalSupportable();
            m_TransferProtocol = new ScanTransferProtocolSupportable();
            // ScanPageSettingSupportable starts with an empty separation list, not null, so
            // callers can Add to PageSetting.PageSeparation right away.
            m_PageSetting = new ScanPageSettingSupportable();
            m_Density = new ScanDensitySupportable();
            // The separate-scan sub-object carries both an InValid and a Valid flag, both false
            // here, so neither is reported until set.
            m_SeparateScanMode = new ScanSeparateSupportable();
            m_ScanPdfEncryptionInfo = new ScanPdfEncryptionInfo();
            // ScanSignatureInfo creates its enable and signature-type sub-objects in its own
            // constructor; those are get-only there, so they can be filled but not replaced.
            m_ScanSignatureInfo = new ScanSignatureInfo();
            m_ScanOutlinePdfSupportable = new ScanOutlinePdfSupportable();
            m_ScanPdfViewModeSettingInfo = new ScanPdfViewModeSettingInfo();
            m_ScanPdfWebOptimizationInfo = new ScanPdfWebOptimizationInfo();
            m_ScanSearchablePDFInfo = new ScanSearchablePDFInfo();
            m_ScanPDFDocumentPropertiesInfo = new ScanPDFDocumentPropertiesInfo();
            m_ScanOcrInfo = new ScanOcrInfo();
            m_ScanSharpnessSupportable = new ScanSharpnessSupportable();
            m_ScanOriginalsSettingInfo = new ScanOriginalsSettingInfo();
            m_ScanDespeckleSupportable = new ScanDespeckleSupportable();
            m_ScanBlankPageRemovalSupportable = new ScanBlankPageRemovalSupportable();
            m_ScanBookOriginalInfo = new ScanBookOriginalInfo();
        }

        /// <summary>
        /// ファイルタイプ情報のプロパティ
        /// </summary>
        public ScanFileTypeSupportable FileType
        {
            get { return m_FileType; }
            // The setter stores the reference as given; assigning null is not rejected, and later
            // FileType reads then return null.
            set { m_FileType = value; }
        }

        /// <summary>
        /// 解像度情報のプロパティ
        /// </summary>
        public ScanResolutionSupportable Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }

        /// <summary>
        /// カラー情報のプロパティ
        /// </summary>
        public ScanColorSupportable Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// 原稿サイズ情報のプロパティ
        /// </summary>
        public ScanSizeInfo ScanSize
        {
            // Returns the same ScanSizeInfo on every read; its four inner objects are get-only, so
            // size support is changed by setting flags on them or by replacing this whole object
            // here.
            get { return m_ScanSize; }
            set { m_ScanSize = value; }
        }

        /// <summary>
        /// 原稿の方向情報のプロパティ
        /// </summary>
        public ScanOriginalDirectionSupportable OriginalDirection
        {
            get { return m_OriginalDirection; }
            set { m_OriginalDirection = value; }
        }

        /// <summary>
        /// 原稿の読み取り面情報のプロパティ
        /// </summary>
        public ScanDuplexSupportable Duplex
        {
            // The returned object also holds Simplex and CoverAndDuplex, so this property covers
            // every side mode, not only two-sided scanning.
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        /// <summary>
        /// 原稿の綴じ位置情報のプロパティ
        /// </summary>
        public ScanBindingPositionSupportable BindingPosition
        {
            get { return m_BindingPosition; }
            set { m_BindingPosition = value; }
        }

        /// <summary>
        /// 原稿種類の仕様情報のプロパティ
        /// </summary>
        public ScanOriginalTypeInfo OriginalType
        {
            // This returns the wrapper; the flags sit one level deeper under a property of the
            // same name, so the full path reads Function.OriginalType.OriginalType.Text.
            get { return m_OriginalType; }
            set { m_OriginalType = value; }
        }

        /// <summary>
        /// 背景除去情報のプロパティ
        /// </summary>
        public ScanBackgroundRemovalSupportable BackgroundRemoval
        {
            get { return m_BackgroundRemoval; }
            set { m_BackgroundRemoval = value; }
        }

        /// <summary>
        /// 送信プロトコル情報のプロパティ
        /// </summary>
        public ScanTransferProtocolSupportable TransferProtocol
        {
            get { return m_TransferProtocol; }
            set { m_TransferProtocol = value; }
        }

        /// <summary>
        /// ページ設定情報のプロパティ
        /// </summary>
        public ScanPageSettingSupportable PageSetting
        {
            // Replacing PageSetting also replaces its separation list, so references taken earlier
            // to the old PageSeparation list no longer reflect this object.
            get { return m_PageSetting; }
            set { m_PageSetting = value; }
        }

        /// <summary>
        /// 濃度情報のプロパティ
        /// </summary>
        public ScanDensitySupportable Density
        {
            get { return m_Density; }
            set { m_Density = value; }
        }

        /// <summary>
        /// 分割原稿機能情報のプロパティ
        /// </summary>
        public ScanSeparateSupportable SeparateScanMode
        {
            // Exposed as SeparateScanMode although the field type is ScanSeparateSupportable; the
            // setter performs the same unchecked assignment as the others.
            get { return m_SeparateScanMode; }
            set { m_SeparateScanMode = value; }
        }

        /// <summary>
        /// 暗号化情報のプロパティ
        /// </summary>
        public ScanPdfEncryptionInfo PdfEncryption
        {
            // The property name PdfEncryption differs from its field m_ScanPdfEncryptionInfo;
            // lookups by name must use PdfEncryption.
            get { return m_ScanPdfEncryptionInfo; }
            set { m_ScanPdfEncryptionInfo = value; }
        }

        /// <summary>
        /// 署名情報のプロパティ
        /// </summary>
        public ScanSignatureInfo Signature
        {
            // Signature hands out a ScanSignatureInfo whose Enable and SignatureType are read-only
            // references, so signature support is edited by setting values on those, not by
            // assigning new ones.
            get { return m_ScanSignatureInfo; }
            set { m_ScanSignatureInfo = value; }
        }

        /// <summary>
        /// 目次PDFファイル情報のプロパティ
        /// </summary>
        public ScanOutlinePdfSupportable OutlinePdf
        {
            get { return m_ScanOutlinePdfSupportable; }
            set { m_ScanOutlinePdfSupportable = value; }
        }

        /// <summary>
        /// PDF表示モード仕様情報のプロパティ
        /// </summary>
        public ScanPdfViewModeSettingInfo PdfViewModeSetting
        {
            get { return m_ScanPdfViewModeSettingInfo; }
            set { m_ScanPdfViewModeSettingInfo = value; }
        }

        /// <summary>
        /// Webブラウザ用PDF情報のプロパティ
        /// </summary>
        public ScanPdfWebOptimizationInfo PdfWebOptimization
        {
            get { return m_ScanPdfWebOptimizationInfo; }
            set { m_ScanPdfWebOptimizationInfo = value; }
        }

        /// <summary>
        /// 検索可能PDF情報のプロパティ
        /// </summary>
        public ScanSearchablePDFInfo SearchablePDF
        {
            get { return m_ScanSearchablePDFInfo; }
            set { m_ScanSearchablePDFInfo = value; }
        }

        /// <summary>
        /// PDFドキュメントプロパティ情報のプロパティ
        /// </summary>
        public ScanPDFDocumentPropertiesInfo PDFDocumentProperties
        {
            get { return m_ScanPDFDocumentPropertiesInfo; }
            set { m_ScanPDFDocumentPropertiesInfo = value; }
        }

        /// <summary>
        /// OCR情報のプロパティ
        /// </summary>
        public ScanOcrInfo Ocr
        {
            // Ocr, like the other PDF-related entries from PdfEncryption to PDFDocumentProperties,
            // is an independent sub-object; no code here links it to FileType.Pdf, so keeping them
            // consistent is up to the caller.
            get { return m_ScanOcrInfo; }
            set { m_ScanOcrInfo = value; }
        }

        /// <summary>
        /// シャープネス情報のプロパティ
        /// </summary>
        public ScanSharpnessSupportable Sharpness
        {
            get { return m_ScanSharpnessSupportable; }
            set { m_ScanSharpnessSupportable = value; }
        }

        /// <summary>
        /// 原稿設定情報のプロパティ
        /// </summary>
        public ScanOriginalsSettingInfo OriginalsSetting
        {
            get { return m_ScanOriginalsSettingInfo; }
            set { m_ScanOriginalsSettingInfo = value; }
        }

        /// <summary>
        /// 網点除去情報のプロパティ
        /// </summary>
        public ScanDespeckleSupportable Despeckle
        {
            get { return m_ScanDespeckleSupportable; }
            set { m_ScanDespeckleSupportable = value; }
        }

        /// <summary>
        /// 中抜きページ除去情報のプロパティ
        /// </summary>
        public ScanBlankPageRemovalSupportable BlankPageRemoval
        {
            get { return m_ScanBlankPageRemovalSupportable; }
            set { m_ScanBlankPageRemovalSupportable = value; }
        }

        /// <summary>
        /// 見開き原稿情報のプロパティ
        /// </summary>
        public ScanBookOriginalInfo BookOriginal
        {
            get { return m_ScanBookOriginalInfo; }
            // Like every property in this class, this setter is a plain field write, so the order
            // in which a caller fills the properties makes no difference.
            set { m_ScanBookOriginalInfo = value; }
        }
    }
}
