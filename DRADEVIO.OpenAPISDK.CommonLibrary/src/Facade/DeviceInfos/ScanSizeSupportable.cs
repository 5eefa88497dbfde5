/*
 * Four flags say which size-selection modes the scan function offers: automatic detection,
 * standard, photo and custom. They start false and are independent, so a caller can report any
 * mix.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされるの原稿のサイズの情報オブジェクト
    /// </summary>
    public class ScanSizeSupportable
    {
        /// <summary>自動検出</summary>
        private bool m_Auto;
        /// <summary>標準サイズ</summary>
        private bool m_StandardSize;
        /// <summary>写真サイズ</summary>
        private bool m_PhotoSize;
        /// <summary>カスタムサイズ</summary>
        private bool m_CustomSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSizeSupportable()
        {
            m_Auto = false;
            m_StandardSize = false;
            m_PhotoSize = false;
            m_CustomSize = false;
        }

        /// <summary>
        /// 自動検出のプロパティ
        /// </summary>
        public bool Auto
        {
            get { return m_Auto; }
            set { m_Auto = value; }
        }

        /// <summary>
        /// 標準サイズのプロパティ
        /// </summary>
        public bool StandardSize
        {
            // StandardSize here is only the on/off flag for the mode; the individual standard
            // sizes live in ScanStandardSizeSupportable, reached through
            // ScanSizeInfo.StandardSize, and nothing keeps the two in step.
            get { return m_StandardSize; }
            set { m_StandardSize = value; }
        }

        /// <summary>
        /// 写真サイズのプロパティ
        /// </summary>
        public bool PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }

        /// <summary>
        /// カスタムサイズのプロパティ
        /// </summary>
        public bool CustomSize
        {
            // CustomSize likewise sits beside ScanSizeInfo.CustomSize with no link between them.
            get { return m_CustomSize; }
            set { m_CustomSize = value; }
        }
    }
}
