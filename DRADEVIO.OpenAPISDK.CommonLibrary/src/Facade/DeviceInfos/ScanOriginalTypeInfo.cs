/*
 * Pairs two flag sets about originals: the general original-type choices and the photo-original
 * kinds. Both are made in the constructor and exposed get-only, so their references stay fixed
 * while their flags are set in place.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能で読み取られる原稿種類の機能仕様
    /// </summary>
    public class ScanOriginalTypeInfo
    {
        /// <summary>原稿種類の機能仕様</summary>
        private ScanOriginalTypeSupportable m_OriginalType;
        /// <summary>写真原稿の機能仕様</summary>
        private ScanPhotoTypeSupportable m_PhotoType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanOriginalTypeInfo()
        {
            m_OriginalType = new ScanOriginalTypeSupportable();
            // The photo-type flags all read false after construction, so no photo kind is reported
            // until set.
            m_PhotoType = new ScanPhotoTypeSupportable();
        }


        /// <summary>
        /// 原稿種類の機能仕様のプロパティ
        /// </summary>
        public ScanOriginalTypeSupportable OriginalType
        {
            get { return m_OriginalType; }
        }

        /// <summary>
        /// 写真原稿の機能仕様のプロパティ
        /// </summary>
        public ScanPhotoTypeSupportable PhotoType
        {
            get { return m_PhotoType; }
        }
    }
}
