/*
 * Holds three independent yes/no flags describing which original-side modes the scan function
 * offers. Each flag starts false and changes only through its setter, which stores the value with
 * no cross-checks against the other two.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされる原稿面の情報オブジェクト
    /// </summary>
    public class ScanDuplexSupportable
    {
        /// <summary>片面原稿</summary>
        private bool m_Simplex;
        /// <summary>両面原稿</summary>
        private bool m_Duplex;
        /// <summary>カバー見開き原稿を両面スキャンに含む</summary>
        private bool m_CoverAndDuplex;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanDuplexSupportable()
        {
            // Every flag begins false, so a new instance reports no side mode until a caller sets
            // the supported ones.
            m_Simplex = false;
            m_Duplex = false;
            m_CoverAndDuplex = false;
        }

        /// <summary>
        /// 片面原稿のプロパティ
        /// </summary>
        public bool Simplex
        {
            get { return m_Simplex; }
            set { m_Simplex = value; }
        }

        /// <summary>
        /// 両面原稿のプロパティ
        /// </summary>
        public bool Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        /// <summary>
        /// カバー見開き原稿を両面スキャンに含むのプロパティ
        /// </summary>
        public bool CoverAndDuplex
        {
            get { return m_CoverAndDuplex; }
            // Stored apart from Duplex; nothing here forbids CoverAndDuplex being true while
            // Duplex is false, so code reading these flags should test both.
            set { m_CoverAndDuplex = value; }
        }
    }
}
