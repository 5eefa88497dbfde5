/*
 * Two flags, InValid and Valid, describe support for the split-original function. Both start false
 * and nothing keeps them exclusive, so they may be true together.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 分割原稿機能のサポート状況オブジェクト
    /// </summary>
    public class ScanSeparateSupportable
    {
        /// <summary>無効</summary>
        private bool m_InValid;
        /// <summary>有効</summary>
        private bool m_Valid;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSeparateSupportable()
        {
            m_InValid = false;
            m_Valid = false;
        }

        /// <summary>
        /// 無効プロパティ
        /// </summary>
        public bool InValid
        {
            get { return m_InValid; }
            set { m_InValid = value; }
        }

        /// <summary>
        /// 有効プロパティ
        /// </summary>
        public bool Valid
        {
            // Valid is stored apart from InValid, and reading one tells nothing about the other.
            get { return m_Valid; }
            set { m_Valid = value; }
        }
    }
}
