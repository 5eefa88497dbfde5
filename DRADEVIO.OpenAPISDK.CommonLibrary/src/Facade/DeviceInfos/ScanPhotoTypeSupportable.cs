/*
 * Two boolean flags record which photo-original kinds the scan function accepts; both read false
 * until a setter changes them.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能で読み取られる写真原稿の機能仕様
    /// </summary>
    public class ScanPhotoTypeSupportable
    {
        /// <summary>写真用紙原稿</summary>
        private bool m_PhotoPaper;
        /// <summary>写真プリント原稿</summary>
        private bool m_PrintedPhoto;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanPhotoTypeSupportable()
        {
            m_PhotoPaper = false;
            m_PhotoPaper = false;
        }

        /// <summary>
        /// 写真用紙原稿のプロパティ
        /// </summary>
        public bool PhotoPaper
        {
            get { return m_PhotoPaper; }
            set { m_PhotoPaper = value; }
        }

        /// <summary>
        /// 写真プリント原稿のプロパティ
        /// </summary>
        public bool PrintedPhoto
        {
            // PrintedPhoto is independent of PhotoPaper: both, either or neither may be true.
            get { return m_PrintedPhoto; }
            set { m_PrintedPhoto = value; }
        }
    }
}
