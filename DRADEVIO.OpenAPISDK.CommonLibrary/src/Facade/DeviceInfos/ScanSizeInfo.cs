/*
 * Bundles the size-mode flags with the standard, photo and custom size sets that the scan function
 * supports. All four sub-objects are created in the constructor and exposed through get-only
 * properties, so their references stay fixed and never become null. Support is changed by setting
 * flags on them.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 文書読取機能のサポートされる原稿のサイズ仕様
    /// </summary>
    public class ScanSizeInfo
    {
        /// <summary>原稿サイズ情報</summary>
        private ScanSizeSupportable m_ScanSize;
        /// <summary>写真サイズ情報</summary>
        private ScanPhotoSizeSupportable m_PhoteSize;
        /// <summary>カスタムサイズ情報</summary>
        private ScanCustomSizeSupportable m_CustomSize;
        /// <summary>標準サイズ情報</summary>
        private ScanStandardSizeSupportable m_StandardSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSizeInfo()
        {
            // Creation order here does not match the field order; each constructor takes no
            // arguments, so none depends on another being built first.
            m_ScanSize = new ScanSizeSupportable();
            m_StandardSize = new ScanStandardSizeSupportable();
            m_PhoteSize = new ScanPhotoSizeSupportable();
            m_CustomSize = new ScanCustomSizeSupportable();
        }

        /// <summary>
        /// 原稿サイズ情報のプロパティ
        /// </summary>
        public ScanSizeSupportable ScanSize
        {
            get { return m_ScanSize; }
        }

        /// <summary>
        /// 標準サイズ情報のプロパティ
        /// </summary>
        public ScanStandardSizeSupportable StandardSize
        {
            get { return m_StandardSize; }
        }

        /// <summary>
        /// 写真サイズ情報のプロパティ
        /// </summary>
        public ScanPhotoSizeSupportable PhoteSize
        {
            get { return m_PhoteSize; }
        }

        /// <summary>
        /// カスタムサイズ情報のプロパティ
        /// </summary>
        public ScanCustomSizeSupportable CustomSize
        {
            get { return m_CustomSize; }
        }
    }
}
