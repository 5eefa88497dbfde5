/*
 * Holds fourteen boolean flags telling which photo-size originals the scan function accepts: seven
 * sizes, each in a short-edge and a long-edge variant according to the field comments. Each pair
 * is two separate fields, so support in one feed direction says nothing about the other. All flags
 * start false.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされるの写真サイズの情報オブジェクト
    /// </summary>
    public class ScanPhotoSizeSupportable
    {
        /// <summary>L判（短辺送り）</summary>
        private bool m_Lsef;
        /// <summary>L判（長辺送り）</summary>
        private bool m_Llef;
        /// <summary>E判（短辺送り）</summary>
        private bool m_Esef;
        /// <summary>E判（長辺送り）</summary>
        private bool m_Elef;
        /// <summary>13×18cm判（短辺送り）</summary>
        private bool m_Size13x18Sef;
        /// <summary>13×18cm判（長辺送り）</summary>
        private bool m_Size13x18Lef;
        /// <summary>10×15cm判（短辺送り）</summary>
        private bool m_Size10x15Sef;
        /// <summary>10×15cm判（長辺送り）</summary>
        private bool m_Size10x15Lef;
        /// <summary>9×13cm判（短辺送り）</summary>
        private bool m_Size9x13Sef;
        /// <summary>9×13cm判（長辺送り）</summary>
        private bool m_Size9x13Lef;
        /// <summary>2L判（短辺送り）</summary>
        private bool m_StandardSef;
        /// <summary>2L判（長辺送り）</summary>
        private bool m_StandardLef;
        /// <summary>ハガキ（短辺送り）</summary>
        private bool m_R2Sef;
        /// <summary>ハガキ（長辺送り）</summary>
        private bool m_R2Lef;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanPhotoSizeSupportable()
        {
            // Every flag is cleared, so an unfilled instance reports no photo size in either
            // direction.
            m_Lsef = false;
            m_Llef = false;
            m_Esef = false;
            m_Elef = false;
            m_Size13x18Sef = false;
            m_Size13x18Lef = false;
            m_Size10x15Sef = false;
            m_Size10x15Lef=false;
            m_Size9x13Sef=false;
            m_Size9x13Lef=false;
            m_StandardSef=false;
            m_StandardLef=false;
            m_R2Sef=false;
            m_R2Lef=false; 
        }

        /// <summary>
        /// L判（短辺送り）のプロパティ
        /// </summary>
        public bool Lsef
        {
            // To know whether L size is accepted in any direction, test Lsef || Llef; neither flag
            // implies the other.
            get { return m_Lsef; }
            set { m_Lsef = value; }
        }

        /// <summary>
        /// L判（長辺送り）のプロパティ
        /// </summary>
        public bool Llef
        {
            get { return m_Llef; }
            set { m_Llef = value; }
        }

        /// <summary>
        /// E判（短辺送り）のプロパティ
        /// </summary>
        public bool Esef
        {
            // Esef is set and read without reference to Lsef or Llef, so sizes are independent of
            // one another as well as of direction.
            get { return m_Esef; }
            set { m_Esef = value; }
        }

        /// <summary>
        /// E判（長辺送り）のプロパティ
        /// </summary>
        public bool Elef
        {
            get { return m_Elef; }
            set { m_Elef = value; }
        }

        /// <summary>
        /// 13×18cm判（短辺送り）のプロパティ
        /// </summary>
        public bool Size13x18Sef
        {
            // Size13x18Sef and Size13x18Lef follow the same pair rule; the digits in the name
            // belong to the identifier and are not parsed anywhere in this class.
            get { return m_Size13x18Sef; }
            set { m_Size13x18Sef = value; }
        }

        /// <summary>
        /// 13×18cm判（長辺送り）のプロパティ
        /// </summary>
        public bool Size13x18Lef
        {
            get { return m_Size13x18Lef; }
            set { m_Size13x18Lef = value; }
        }

        /// <summary>
        /// 10×15cm判（短辺送り）のプロパティ
        /// </summary>
        public bool Size10x15Sef
        {
            get { return m_Size10x15Sef; }
            set { m_Size10x15Sef = value; }
        }

        /// <summary>
        /// 10×15cm判（長辺送り）のプロパティ
        /// </summary>
        public bool Size10x15Lef
        {
            // Size10x15Lef pairs with Size10x15Sef above; a device supporting only one feed
            // direction leaves the other false.
            get { return m_Size10x15Lef; }
            set { m_Size10x15Lef = value; }
        }

        /// <summary>
        /// 9×13cm判（短辺送り）のプロパティ
        /// </summary>
        public bool Size9x13Sef
        {
            get { return m_Size9x13Sef; }
            set { m_Size9x13Sef = value; }
        }

        /// <summary>
        /// 9×13cm判（長辺送り）のプロパティ
        /// </summary>
        public bool Size9x13Lef
        {
            get { return m_Size9x13Lef; }
            set { m_Size9x13Lef = value; }
        }

        /// <summary>
        /// 2L判（短辺送り）のプロパティ
        /// </summary>
        public bool StandardSef
        {
            // StandardSef and StandardLef are photo-size flags in this class and have no link to
            // ScanStandardSizeSupportable; setting one here changes nothing there.
            get { return m_StandardSef; }
            set { m_StandardSef = value; }
        }

        /// <summary>
        /// 2L判（長辺送り）のプロパティ
        /// </summary>
        public bool StandardLef
        {
            get { return m_StandardLef; }
            set { m_StandardLef = value; }
        }

        /// <summary>
        /// ハガキ（短辺送り）のプロパティ
        /// </summary>
        public bool R2Sef
        {
            // R2Sef and R2Lef are plain stored values with no validation on set, like every other
            // pair here.
            get { return m_R2Sef; }
            set { m_R2Sef = value; }
        }

        /// <summary>
        /// ハガキ（長辺送り）のプロパティ
        /// </summary>
        public bool R2Lef
        {
            get { return m_R2Lef; }
            // With fourteen separate flags and no bulk setter, reporting every photo size in both
            // directions takes fourteen individual assignments.
            set { m_R2Lef = value; }
        }
    }
}
