/*
 * Lists six original-type modes as independent boolean capability flags. The constructor clears
 * all six, and each property reads or writes its own field with no checks, so mixed and empty
 * combinations are both representable.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされる原稿種類の情報オブジェクト
    /// </summary>
    public class ScanOriginalTypeSupportable
    {
        /// <summary>文字</summary>
        private bool m_Text;
        /// <summary>文字 / 写真</summary>
        private bool m_TextAndPhoto;
        /// <summary>写真</summary>
        private bool m_Photo;
        /// <summary>マトリクスプリント</summary>
        private bool m_DotMatrixOriginal;
        /// <summary>感熱紙原稿</summary>
        private bool m_CopiedPaper;
        /// <summary>文字の圧縮優先</summary>
        private bool m_TextCompressionPriority;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanOriginalTypeSupportable()
        {
            // Starting all false means an unfilled instance reports no selectable original type.
            m_Text = false;
            m_TextAndPhoto = false;
            m_Photo = false;
            m_DotMatrixOriginal = false;
            m_CopiedPaper = false;
            m_TextCompressionPriority = false;
        }

        /// <summary>
        /// 文字のプロパティ
        /// </summary>
        public bool Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// 文字 / 写真のプロパティ
        /// </summary>
        public bool TextAndPhoto
        {
            // TextAndPhoto is a flag of its own, not computed from Text and Photo; Text and Photo
            // may both be true while this one stays false.
            get { return m_TextAndPhoto; }
            set { m_TextAndPhoto = value; }
        }

        /// <summary>
        /// 写真のプロパティ
        /// </summary>
        public bool Photo
        {
            get { return m_Photo; }
            set { m_Photo = value; }
        }

        /// <summary>
        /// マトリクスプリントのプロパティ
        /// </summary>
        public bool DotMatrixOriginal
        {
            // DotMatrixOriginal is only stored here; no rule in this class links it to the other
            // five flags.
            get { return m_DotMatrixOriginal; }
            set { m_DotMatrixOriginal = value; }
        }

        /// <summary>
        /// 感熱紙原稿のプロパティ
        /// </summary>
        public bool CopiedPaper
        {
            get { return m_CopiedPaper; }
            set { m_CopiedPaper = value; }
        }

        /// <summary>
        /// 文字の圧縮優先のプロパティ
        /// </summary>
        public bool TextCompressionPriority
        {
            get { return m_TextCompressionPriority; }
            // TextCompressionPriority is independent of Text; enabling it neither sets nor
            // requires Text in this class.
            set { m_TextCompressionPriority = value; }
        }
    }
}
