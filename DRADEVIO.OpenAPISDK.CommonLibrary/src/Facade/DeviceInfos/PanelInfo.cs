/*
 * Describes the operation panel: physical and logical pixel sizes, colour capability, colour
 * depth, keyboard input limitation and language. Every field gets a default in the constructor.
 * Every property can be overwritten without range checks, so zero or negative sizes are stored as
 * given, and nothing keeps the logical size related to the physical one.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// パネル情報
    /// </summary>
    public class PanelInfo
    {
        private int m_PhysicalWidth;
        private int m_PhysicalHeight;
        private int m_LogicalWidth;
        private int m_LogicalHeight;
        private bool m_IsColor;
        private int m_ColorDepth;
        private LanguageInputLimitationType m_LanguageInputLimitation;
        private PanelLanguage m_Language;

        public PanelInfo()
        {
            // Physical and logical sizes both default to 800 by 480, so code that scales between
            // them gets a factor of 1 (800/800 and 480/480) until one pair is changed.
            m_PhysicalWidth = 800;
            m_PhysicalHeight = 480;
            m_LogicalWidth = 800;
            m_LogicalHeight = 480;
            // Colour defaults to false while ColorDepth still defaults to 65535; the two fields
            // are independent and neither setter adjusts the other.
            m_IsColor = false;
            m_ColorDepth = 65535;
            // Keyboard input starts unrestricted and the panel language starts as English.
            m_LanguageInputLimitation = LanguageInputLimitationType.NotLimit;
            m_Language = PanelLanguage.English;

        }

        /// <summary>
        /// 物理サイズの幅(ピクセル単位)
        /// </summary>
        public int PhysicalWidth
        {
            get { return m_PhysicalWidth; }
            set { m_PhysicalWidth = value; }
        }

        /// <summary>
        /// 物理サイズの高さ(ピクセル単位)
        /// </summary>
        public int PhysicalHeight
        {
            get { return m_PhysicalHeight; }
            set { m_PhysicalHeight = value; }
        }

        /// <summary>
        /// 仮想サイズの幅(ピクセル単位)
        /// </summary>
        public int LogicalWidth
        {
            get { return m_LogicalWidth; }
            set { m_LogicalWidth = value; }
        }

        /// <summary>
        /// 仮想サイズの高さ(ピクセル単位)
        /// </summary>
        public int LogicalHeight
        {
            get { return m_LogicalHeight; }
            set { m_LogicalHeight = value; }
        }

        /// <summary>
        /// カラー表示可能かどうかのフラグ
        /// true:表示可能 false:表示不可
        /// </summary>
        public bool IsColor
        {
            get { return m_IsColor; }
            set { m_IsColor = value; }
        }

        /// <summary>
        /// カラー深度(カラーモードがカラー、または、グレースケール時に適用可能)
        /// </summary>
        public int ColorDepth
        {
            get { return m_ColorDepth; }
            set { m_ColorDepth = value; }
        }

        /// <summary>
        /// キーボード入力制限
        /// </summary>
        public LanguageInputLimitationType LanguageInputLimitation
        {
            get { return m_LanguageInputLimitation; }
            set { m_LanguageInputLimitation = value; }
        }

        /// <summary>
        /// パネルの言語
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
            set { m_Language = value; }
        }
    }
}
