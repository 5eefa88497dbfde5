/*
 * Marks which of four original orientations the scan function accepts, one boolean per direction.
 * The flags are independent, so any subset can be reported; all start false and change only
 * through their setters.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされる原稿方向の情報オブジェクト
    /// </summary>
    public class ScanOriginalDirectionSupportable
    {
        /// <summary>上向き</summary>
        private bool m_Top;
        /// <summary>下向き</summary>
        private bool m_Bottom;
        /// <summary>左向き</summary>
        private bool m_Left;
        /// <summary>右向き</summary>
        private bool m_Right;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanOriginalDirectionSupportable()
        {
            // With every direction false, a new instance accepts no orientation until the caller
            // sets the supported ones.
            m_Top = false;
            m_Bottom = false;
            m_Left = false;
            m_Right = false;
        }

        /// <summary>
        /// 上向きプロパティ
        /// </summary>
        public bool Top
        {
            get { return m_Top; }
            set { m_Top = value; }
        }

        /// <summary>
        /// 下向きプロパティ
        /// </summary>
        public bool Bottom
        {
            get { return m_Bottom; }
            set { m_Bottom = value; }
        }

        /// <summary>
        ///  左向きプロパティ
        /// </summary>
        public bool Left
        {
            get { return m_Left; }
            set { m_Left = value; }
        }

        /// <summary>
        /// 右向きプロパティ
        /// </summary>
        public bool Right
        {
            get { return m_Right; }
            // Right is not derived from Left or the others; Left and Right may both be true.
            set { m_Right = value; }
        }
    }
}
