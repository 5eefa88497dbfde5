/*
 * Top-level scan capability record: two flags for color and ADF availability, plus a reading-size
 * range and the detailed ScanFunctionInfo. The flags can be set freely. ReadingSize and Function
 * are created once in the constructor and exposed get-only, so callers fill them in place and
 * cannot make them null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読取機能の機能仕様
    /// </summary>
    public class ScanInfo
    {
        /// <summary>カラー情報</summary>
        private bool m_IsColor;
        /// <summary>ADF情報</summary>
        private bool m_IsAdf;
        /// <summary>読み取りサイズ情報</summary>
        private ScanReadingSizeInfo m_ReadingSize;
        /// <summary>サポート機能情報</summary>
        private ScanFunctionInfo m_Function;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanInfo()
        {
            m_IsColor = false;
            m_IsAdf = false;
            m_ReadingSize = new ScanReadingSizeInfo();
            // Building ScanFunctionInfo here constructs its whole tree of sub-objects, so a new
            // ScanInfo can be filled in at once.
            m_Function = new ScanFunctionInfo();
        }

        /// <summary>
        /// カラー情報のプロパティ
        /// </summary>
        public bool IsColor
        {
            get { return m_IsColor; }
            set { m_IsColor = value; }
        }

        /// <summary>
        /// ADF情報のプロパティ
        /// </summary>
        public bool IsAdf
        {
            get { return m_IsAdf; }
            set { m_IsAdf = value; }
        }

        /// <summary>
        /// 読み取りサイズ情報のプロパティ
        /// </summary>
        public ScanReadingSizeInfo ReadingSize
        {
            get { return m_ReadingSize; }
        }

        /// <summary>
        /// サポート機能情報のプロパティ
        /// </summary>
        public ScanFunctionInfo Function
        {
            get { return m_Function; }
        }
    }
}
