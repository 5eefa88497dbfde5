/*
 * Describes which scan options a device supports for book originals, along with several related
 * settings. ScanBookOriginalInfo owns one object for each of five areas, creates them in its
 * constructor and exposes them through getters only, so callers record support by setting
 * properties on those objects. The remaining classes here are small holders: a two-flag book
 * support value, custom size limits as decimals, page separation number limits, PDF document
 * properties and OCR options. Their numeric and flag fields start at zero or false, so these
 * holders report no support and zero limits until set.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 原稿排出方法情報
    /// </summary>
    public class ScanBookOriginalInfo
    {
        private ScanBookOriginalValueSupportable m_BookOriginalValue;
        private ScanBookOutputMethodInfo m_OutputMethod;
        private ScanOpeningMethodSupportable m_OpeningMethod;
        private ScanFrameEraseInfo m_FrameErase;
        private ScanCenterEraseInfo m_CenterErase;

        /// <summary>
        /// Builds all five parts here, so each is non-null for the object's lifetime; none can be
        /// replaced because there are no setters.
        /// </summary>
        public ScanBookOriginalInfo()
        {
            m_BookOriginalValue = new ScanBookOriginalValueSupportable();
            m_OutputMethod = new ScanBookOutputMethodInfo();
            m_OpeningMethod = new ScanOpeningMethodSupportable();
            m_FrameErase = new ScanFrameEraseInfo();
            m_CenterErase = new ScanCenterEraseInfo();
        }

        /// <summary>
        /// 見開き原稿対応
        /// </summary>
        public ScanBookOriginalValueSupportable BookOriginalValue
        {
            // Getters return the same part objects every time, so changes made through one
            // reference are seen by every reader.
            get { return m_BookOriginalValue; }
        }

        /// <summary>
        /// 出力方法
        /// </summary>
        public ScanBookOutputMethodInfo OutputMethod
        {
            get { return m_OutputMethod; }
        }

        /// <summary>
        /// 開き方対応
        /// </summary>
        public ScanOpeningMethodSupportable OpeningMethod
        {
            get { return m_OpeningMethod; }
        }

        /// <summary>
        /// フレーム消去対応
        /// </summary>
        public ScanFrameEraseInfo FrameErase
        {
            get { return m_FrameErase; }
        }

        /// <summary>
        /// 中央消去対応
        /// </summary>
        public ScanCenterEraseInfo CenterErase
        {
            get { return m_CenterErase; }
        }
    }

    /// <summary>
    /// 見開き原稿対応可否
    /// </summary>
    public class ScanBookOriginalValueSupportable
    {
        /// <summary>
        /// Enable and Disable are independent flags that both start false; nothing stops both from
        /// being true, which reports support for both variants at once.
        /// </summary>
        private bool m_Enable;
        private bool m_Disable;

        public ScanBookOriginalValueSupportable()
        {
            m_Enable = false;
            m_Disable = false;
        }

        /// <summary>
        /// 見開き（変倍を行う）に対応しているか
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// 見開き原稿（変倍を行わない）に対応しているか
        /// </summary>
        public bool Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }
    }

    /// <summary>
    /// 任意サイズ指定対応情報
    /// </summary>
    public class ScanCustomSizeSupportable
    {
        /// <summary>
        /// Limits are decimals with no unit conversion or check, and nothing keeps Min below Max. A
        /// size such as 210 by 297 tested against the zero defaults falls outside every range until
        /// limits are set.
        /// </summary>
        private decimal m_MaxHorizontal;
        private decimal m_MaxVertical;
        private decimal m_MinHorizontal;
        private decimal m_MinVertical;

        public ScanCustomSizeSupportable()
        {
            m_MaxHorizontal = 0;
            m_MaxVertical = 0;
            m_MinHorizontal = 0;
            m_MinVertical = 0;
        }

        /// <summary>
        /// 任意サイズの最大幅
        /// </summary>
        public decimal MaxHorizontal
        {
            get { return m_MaxHorizontal; }
            set { m_MaxHorizontal = value; }
        }

        /// <summary>
        /// 任意サイズの最大長
        /// </summary>
        public decimal MaxVertical
        {
            get { return m_MaxVertical; }
            set { m_MaxVertical = value; }
        }

        /// <summary>
        /// 任意サイズの最小幅
        /// </summary>
        public decimal MinHorizontal
        {
            get { return m_MinHorizontal; }
            set { m_MinHorizontal = value; }
        }

        /// <summary>
        /// 任意サイズの最小長
        /// </summary>
        public decimal MinVertical
        {
            get { return m_MinVertical; }
            set { m_MinVertical = value; }
        }
    }

    /// <summary>
    /// 未スキャンページ抜け防止機能
    /// </summary>
    public class ScanPageSeparationSupportable
    {
        /// <summary>
        /// Both start at 0 and can be set in any order, since no check keeps Min at or below Max.
        /// </summary>
        private int m_Min;
        private int m_Max;

        public ScanPageSeparationSupportable()
        {
            m_Min = 0;
            m_Max = 0;
        }

        /// <summary>
        /// 連番の最小値
        /// </summary>
        public int Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }

        /// <summary>
        /// 連番の最大値
        /// </summary>
        public int Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
    }

    /// <summary>
    /// PDFドキュメント情報
    /// </summary>
    public class ScanPDFDocumentPropertiesInfo
    {
        /// <summary>
        /// The getter is named FileNameSetToTitle while the field carries the type name; both refer
        /// to the single object made in the constructor.
        /// </summary>
        private ScanFileNameSetToTitleSupportable m_ScanFileNameSetToTitleSupportable;

        public ScanPDFDocumentPropertiesInfo()
        {
            m_ScanFileNameSetToTitleSupportable = new ScanFileNameSetToTitleSupportable();
        }

        /// <summary>
        /// ファイル名をドキュメントのタイトルに設定するか
        /// </summary>
        public ScanFileNameSetToTitleSupportable FileNameSetToTitle
        {
            get { return m_ScanFileNameSetToTitleSupportable; }
        }
    }

    /// <summary>
    /// OCR情報
    /// </summary>
    public class ScanOcrInfo
    {
        private ScanEnableSupportable m_Enable;
        private ScanLanguageSelectionSupportable m_LanguageSelection;
        private ScanAdjustRotationSupportable m_AdjustRotation;
        private ScanOcrOutputMethodSupportable m_OutputMethod;

        /// <summary>
        /// Creates each of the four OCR parts once and exposes them read-only; the
        /// ScanEnableSupportable here is a separate instance from the one held by
        /// ScanFrameEraseInfo.
        /// </summary>
        public ScanOcrInfo()
        {
            m_Enable = new ScanEnableSupportable();
            m_LanguageSelection = new ScanLanguageSelectionSupportable();
            m_AdjustRotation = new ScanAdjustRotationSupportable();
            m_OutputMethod = new ScanOcrOutputMethodSupportable();
        }

        /// <summary>
        /// OCRを使用するか
        /// </summary>
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }

        /// <summary>
        /// 使用する言語が選択可能か
        /// </summary>
        public ScanLanguageSelectionSupportable LanguageSelection
        {
            get { return m_LanguageSelection; }
        }

        /// <summary>
        /// 自動回転補正を行うか
        /// </summary>
        public ScanAdjustRotationSupportable AdjustRotation
        {
            get { return m_AdjustRotation; }
        }

        /// <summary>
        /// OCR結果（出力ファイルの文字情報）  出力方法
        /// </summary>
        public ScanOcrOutputMethodSupportable OutputMethod
        {
            get { return m_OutputMethod; }
        }
    }
}
