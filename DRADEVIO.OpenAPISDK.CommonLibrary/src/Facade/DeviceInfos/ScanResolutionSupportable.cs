/*
 * Records, as five separate flags, which fixed scan resolutions the scan function supports, one
 * flag per resolution named in its field comment. All start false and are set one by one, so any
 * subset, including none, can be reported.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされる解像度の情報オブジェクト
    /// </summary>
    public class ScanResolutionSupportable
    {
        /// <summary>200×100dpi</summary>
        private bool m_Dpi200x100;
        /// <summary>200×200dpi</summary>
        private bool m_Dpi200x200;
        /// <summary>300×300dpi</summary>
        private bool m_Dpi300x300;
        /// <summary>400×400dpi</summary>
        private bool m_Dpi400x400;
        /// <summary>600×600dpi</summary>
        private bool m_Dpi600x600;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanResolutionSupportable()
        {
            // A new instance lists no resolution, so code choosing a default resolution from these
            // flags must handle the all-false case.
            m_Dpi200x100 = false;
            m_Dpi200x200 = false;
            m_Dpi300x300 = false;
            m_Dpi400x400 = false;
            m_Dpi600x600 = false;
        }

        /// <summary>
        /// 200×100dpiのプロパティ
        /// </summary>
        public bool Dpi200x100
        {
            // Dpi200x100 is the only entry whose two figures differ; it is a separate flag and
            // does not imply Dpi200x200.
            get { return m_Dpi200x100; }
            set { m_Dpi200x100 = value; }
        }

        /// <summary>
        /// 200×200dpiのプロパティ
        /// </summary>
        public bool Dpi200x200
        {
            get { return m_Dpi200x200; }
            set { m_Dpi200x200 = value; }
        }

        /// <summary>
        /// 300×300dpiのプロパティ
        /// </summary>
        public bool Dpi300x300
        {
            get { return m_Dpi300x300; }
            set { m_Dpi300x300 = value; }
        }

        /// <summary>
        /// 400×400dpiのプロパティ
        /// </summary>
        public bool Dpi400x400
        {
            get { return m_Dpi400x400; }
            set { m_Dpi400x400 = value; }
        }

        /// <summary>
        /// 600×600dpiのプロパティ
        /// </summary>
        public bool Dpi600x600
        {
            get { return m_Dpi600x600; }
            // No flag here is derived from another; supporting 600x600 says nothing about 400x400.
            set { m_Dpi600x600 = value; }
        }
    }
}
