/*
 * Holds forty-one boolean flags telling which standard-size originals the scan function accepts,
 * one per paper size and orientation listed in the field comments. Sizes that come in two
 * orientations use separate Sef and Lef flags. Closely related entries, such as Folio and
 * SP_Folio, are also distinct fields. The constructor clears every flag, and each property writes
 * its own field with no cross-checks, so setting one size never changes another.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能の標準サイズのサポートされる情報オブジェクト
    /// </summary>
    public class ScanStandardSizeSupportable
    {
        /// <summary>A3（短辺送り）</summary>
        private bool m_A3Sef;
        /// <summary>A4（短辺送り）</summary>
        private bool m_A4Sef;
        /// <summary>A4（長辺送り）</summary>
        private bool m_A4Lef;
        /// <summary>A5（短辺送り）</summary>
        private bool m_A5Sef;
        /// <summary>A5（長辺送り）</summary>
        private bool m_A5Lef;
        /// <summary>A6（短辺送り）</summary>
        private bool m_A6Sef;
        /// <summary>B4（短辺送り）</summary>
        private bool m_B4Sef;
        /// <summary>B5（短辺送り）</summary>
        private bool m_B5Sef;
        /// <summary>B5（長辺送り）</summary>
        private bool m_B5Lef;
        /// <summary>B6（短辺送り）</summary>
        private bool m_B6Sef;
        /// <summary>11×17判（立位）</summary>
        private bool m_LedgerSef;
        /// <summary>8.5×14in（立位）</summary>
        private bool m_LegalSef;
        /// <summary>8.5×11in（立位）</summary>
        private bool m_LetterSef;
        /// <summary>8.5×11in（横位）</summary>
        private bool m_LetterLef;
        /// <summary>7.25×10.5（立位）</summary>
        private bool m_ExecutiveSef;
        /// <summary>7.25×10.5（横位）</summary>
        private bool m_ExecutiveLef;
        /// <summary>5.5×8.5in（立位）</summary>
        private bool m_StatementSef;
        /// <summary>5.5×8.5in（横位）</summary>
        private bool m_StatementLef;
        /// <summary>270×390mm（立位）</summary>
        private bool m_Prc8KSef;
        /// <summary>196×273mm（立位）</summary>
        private bool m_Prc16KSef;
        /// <summary>196×273mm（横位）</summary>
        private bool m_Prc16KLef;
        /// <summary>8.5×13in（立位）</summary>
        private bool m_FoolscapSef;
        /// <summary>洋形2号封筒（立位）</summary>
        private bool m_EnvelopeSef;
        /// <summary>ハガキ判2つ折（立位）</summary>
        private bool m_A6CardSef;
        /// <summary>ハガキ判（立位）</summary>
        private bool m_PostCardSef;
        /// <summary>洋形2号（横位）</summary>
        private bool m_EnvelopeLef;
        /// <summary>ハガキ判2つ折（横位）</summary>
        private bool m_A6CardLef;
        /// <summary>ハガキ判（横位）</summary>
        private bool m_PostCardLef;
        /// <summary>LetterとLegalの混在Size</summary>
        private bool m_LetterLegalMixed;
        /// <summary>Folio</summary>
        private bool m_SP_Folio;
        /// <summary>8×10.5in</summary>
        private bool m_Size_8x10Half;
        /// <summary>16開き</summary>
        private bool m_Kai16;
        /// <summary>32開き</summary>
        private bool m_Kai32;
        /// <summary>8.5×13.5in（立位）</summary>
        private bool m_Size_8Halfx13Half;
        /// <summary>8.5×13in（立位）</summary>
        private bool m_Size_8Halfx13;
        /// <summary>Folio 縦位置</summary>
        private bool m_Folio;
        /// <summary>8.125×13.25in（立位）</summary>
        private bool m_Size_8OneEighthx13Quarter;
        /// <summary>8×10in（立位）</summary>
        private bool m_Size_8x10;
        /// <summary>往復はがき 縦位置</summary>
        private bool m_DoublePostcard;
        /// <summary>B5 縦位置</summary>
        private bool m_B5_ISO;
        /// <summary>A6原稿 無条件送り</summary>
        private bool m_A6SefLef;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanStandardSizeSupportable()
        {
            // All forty-one flags are cleared, one line per field in declaration order, so a new
            // instance accepts no standard size until flags are set.
            m_A3Sef = false;
            m_A4Sef = false;
            m_A4Lef = false;
            m_A5Sef = false;
            m_A5Lef = false;
            m_A6Sef = false;
            m_B4Sef = false;
            m_B5Sef = false;
            m_B5Lef = false;
            m_B6Sef = false;
            // Ledger through Statement are cleared from here; Letter, Executive and Statement each
            // come as a Sef/Lef pair, while Ledger and Legal have a Sef flag only.
            m_LedgerSef = false;
            m_LegalSef = false;
            m_LetterSef = false;
            m_LetterLef = false;
            m_ExecutiveSef = false;
            m_ExecutiveLef = false;
            m_StatementSef = false;
            m_StatementLef = false;
            m_Prc8KSef = false;
            m_Prc16KSef = false;
            m_Prc16KLef = false;
            m_FoolscapSef = false;
            m_EnvelopeSef = false;
            m_A6CardSef = false;
            m_PostCardSef = false;
            m_EnvelopeLef = false;
            m_A6CardLef = false;
            m_PostCardLef = false;
            // Most entries cleared from here on carry no Sef/Lef suffix and have no paired
            // partner; each is a single standalone flag.
            m_LetterLegalMixed = false;
            m_SP_Folio = false;
            m_Size_8x10Half = false;
            m_Kai16 = false;
            m_Kai32 = false;
            m_Size_8Halfx13Half = false;
            m_Size_8Halfx13 = false;
            m_Folio = false;
            m_Size_8OneEighthx13Quarter = false;
            m_Size_8x10 = false;
            m_DoublePostcard = false;
            m_B5_ISO = false;
            m_A6SefLef = false; 
        }

        /// <summary>
        /// A3（短辺送り）のプロパティ
        /// </summary>
        public bool A3Sef
        {
            // A3 has only a Sef flag and there is no A3Lef field, so long-edge A3 support cannot
            // be expressed by this class.
            get { return m_A3Sef; }
            set { m_A3Sef = value; }
        }

        /// <summary>
        /// A4（短辺送り）のプロパティ
        /// </summary>
        public bool A4Sef
        {
            // A4Sef and A4Lef are read separately; to ask whether A4 is accepted in any
            // orientation, test A4Sef || A4Lef.
            get { return m_A4Sef; }
            set { m_A4Sef = value; }
        }

        /// <summary>
        /// A4（長辺送り）のプロパティ
        /// </summary>
        public bool A4Lef
        {
            get { return m_A4Lef; }
            set { m_A4Lef = value; }
        }

        /// <summary>
        /// A5（短辺送り）のプロパティ
        /// </summary>
        public bool A5Sef
        {
            get { return m_A5Sef; }
            set { m_A5Sef = value; }
        }

        /// <summary>
        /// A5（長辺送り）のプロパティ
        /// </summary>
        public bool A5Lef
        {
            get { return m_A5Lef; }
            set { m_A5Lef = value; }
        }

        /// <summary>
        /// A6（短辺送り）のプロパティ
        /// </summary>
        public bool A6Sef
        {
            // A6 appears in several flags: A6Sef here, A6CardSef and A6CardLef, and A6SefLef at
            // the end. None of them sets or reads another.
            get { return m_A6Sef; }
            set { m_A6Sef = value; }
        }

        /// <summary>
        /// B4（短辺送り）のプロパティ
        /// </summary>
        public bool B4Sef
        {
            // B4, like A3, has only a Sef flag in this class.
            get { return m_B4Sef; }
            set { m_B4Sef = value; }
        }

        /// <summary>
        /// B5（短辺送り）のプロパティ
        /// </summary>
        public bool B5Sef
        {
            get { return m_B5Sef; }
            set { m_B5Sef = value; }
        }

        /// <summary>
        /// B5（長辺送り）のプロパティ
        /// </summary>
        public bool B5Lef
        {
            // B5Sef and B5Lef are separate from B5_ISO further down; a device reporting B5_ISO
            // does not gain B5Sef here.
            get { return m_B5Lef; }
            set { m_B5Lef = value; }
        }

        /// <summary>
        /// B6（短辺送り）のプロパティ
        /// </summary>
        public bool B6Sef
        {
            // B6Sef has no Lef partner in this class.
            get { return m_B6Sef; }
            set { m_B6Sef = value; }
        }

        /// <summary>
        /// 11×17判（立位）のプロパティ
        /// </summary>
        public bool LedgerSef
        {
            get { return m_LedgerSef; }
            set { m_LedgerSef = value; }
        }

        /// <summary>
        /// 8.5×14in（立位）のプロパティ
        /// </summary>
        public bool LegalSef
        {
            // LegalSef and LetterSef are independent of LetterLegalMixed; the mixed-size
            // capability has to be set on its own flag even when both single sizes are true.
            get { return m_LegalSef; }
            set { m_LegalSef = value; }
        }

        /// <summary>
        /// 8.5×11in（立位）のプロパティ
        /// </summary>
        public bool LetterSef
        {
            get { return m_LetterSef; }
            set { m_LetterSef = value; }
        }

        /// <summary>
        /// 8.5×11in（横位）のプロパティ
        /// </summary>
        public bool LetterLef
        {
            get { return m_LetterLef; }
            set { m_LetterLef = value; }
        }

        /// <summary>
        /// 7.25×10.5（立位）のプロパティ
        /// </summary>
        public bool ExecutiveSef
        {
            get { return m_ExecutiveSef; }
            set { m_ExecutiveSef = value; }
        }

        /// <summary>
        /// 7.25×10.5（横位）のプロパティ
        /// </summary>
        public bool ExecutiveLef
        {
            // ExecutiveLef pairs with ExecutiveSef above; as with Letter and Statement, the two
            // directions are stored and reported separately.
            get { return m_ExecutiveLef; }
            set { m_ExecutiveLef = value; }
        }

        /// <summary>
        /// 5.5×8.5in（立位）のプロパティ
        /// </summary>
        public bool StatementSef
        {
            get { return m_StatementSef; }
            set { m_StatementSef = value; }
        }

        /// <summary>
        /// 5.5×8.5in（横位）のプロパティ
        /// </summary>
        public bool StatementLef
        {
            get { return m_StatementLef; }
            set { m_StatementLef = value; }
        }

        /// <summary>
        /// 270×390mm（立位）のプロパティ
        /// </summary>
        public bool Prc8KSef
        {
            // Prc8KSef has no Lef partner while Prc16K has both, so long-edge support for the 8K
            // size cannot be reported here.
            get { return m_Prc8KSef; }
            set { m_Prc8KSef = value; }
        }
        
        /// <summary>
        /// 196×273mm（立位）のプロパティ
        /// </summary>
        public bool Prc16KSef
        {
            get { return m_Prc16KSef; }
            set { m_Prc16KSef = value; }
        }

        /// <summary>
        /// 196×273mm（横位）のプロパティ
        /// </summary>
        public bool Prc16KLef
        {
            get { return m_Prc16KLef; }
            set { m_Prc16KLef = value; }
        }

        /// <summary>
        /// 8.5×13in（立位）のプロパティ
        /// </summary>
        public bool FoolscapSef
        {
            // FoolscapSef shares its field comment's 8.5×13in description with Size_8Halfx13, yet
            // they are two fields; setting one leaves the other false.
            get { return m_FoolscapSef; }
            set { m_FoolscapSef = value; }
        }

        /// <summary>
        /// 洋形2号封筒（立位）のプロパティ
        /// </summary>
        public bool EnvelopeSef
        {
            // EnvelopeSef and EnvelopeLef are declared apart, with card and postcard flags between
            // them; declaration order has no effect, since each property maps to exactly one
            // field.
            get { return m_EnvelopeSef; }
            set { m_EnvelopeSef = value; }
        }

        /// <summary>
        /// ハガキ判2つ折（立位）のプロパティ
        /// </summary>
        public bool A6CardSef
        {
            get { return m_A6CardSef; }
            set { m_A6CardSef = value; }
        }

        /// <summary>
        /// ハガキ判（立位）のプロパティ
        /// </summary>
        public bool PostCardSef
        {
            // PostCardSef and PostCardLef are standard-size flags, distinct from the R2Sef and
            // R2Lef photo-size flags in ScanPhotoSizeSupportable; nothing keeps them in step.
            get { return m_PostCardSef; }
            set { m_PostCardSef = value; }
        }

        /// <summary>
        /// 洋形2号（横位）のプロパティ
        /// </summary>
        public bool EnvelopeLef
        {
            get { return m_EnvelopeLef; }
            set { m_EnvelopeLef = value; }
        }

        /// <summary>
        /// ハガキ判2つ折（横位）のプロパティ
        /// </summary>
        public bool A6CardLef
        {
            get { return m_A6CardLef; }
            set { m_A6CardLef = value; }
        }

        /// <summary>
        /// ハガキ判（横位）のプロパティ
        /// </summary>
        public bool PostCardLef
        {
            get { return m_PostCardLef; }
            set { m_PostCardLef = value; }
        }

        /// <summary>
        /// LetterとLegalの混在Sizeのプロパティ
        /// </summary>
        public bool LetterLegalMixed
        {
            get { return m_LetterLegalMixed; }
            set { m_LetterLegalMixed = value; }
        }

        /// <summary>
        /// Folioのプロパティ
        /// </summary>
        public bool SP_Folio
        {
            // SP_Folio and Folio are two separate fields, so code mapping a Folio size has to pick
            // the right one; setting SP_Folio leaves Folio unchanged.
            get { return m_SP_Folio; }
            set { m_SP_Folio = value; }
        }

        /// <summary>
        /// 8×10.5inのプロパティ
        /// </summary>
        public bool Size_8x10Half
        {
            get { return m_Size_8x10Half; }
            set { m_Size_8x10Half = value; }
        }

        /// <summary>
        /// 16開きのプロパティ
        /// </summary>
        public bool Kai16
        {
            // Kai16 and Kai32 are independent flags; support for one says nothing about the other.
            get { return m_Kai16; }
            set { m_Kai16 = value; }
        }

        /// <summary>
        /// 32開きのプロパティ
        /// </summary>
        public bool Kai32
        {
            get { return m_Kai32; }
            set { m_Kai32 = value; }
        }

        /// <summary>
        /// 8.5×13.5in（立位）のプロパティ
        /// </summary>
        public bool Size_8Halfx13Half
        {
            // Size_8Halfx13Half, Size_8Halfx13 and Size_8OneEighthx13Quarter are distinct fields
            // with close dimensions per their comments, and each has to be set on its own.
            get { return m_Size_8Halfx13Half; }
            set { m_Size_8Halfx13Half = value; }
        }

        /// <summary>
        /// 8.5×13in（立位）のプロパティ
        /// </summary>
        public bool Size_8Halfx13
        {
            get { return m_Size_8Halfx13; }
            set { m_Size_8Halfx13 = value; }
        }

        /// <summary>
        /// Folio 縦位置のプロパティ
        /// </summary>
        public bool Folio
        {
            get { return m_Folio; }
            set { m_Folio = value; }
        }

        /// <summary>
        /// 8.125×13.25in（立位）のプロパティ
        /// </summary>
        public bool Size_8OneEighthx13Quarter
        {
            get { return m_Size_8OneEighthx13Quarter; }
            set { m_Size_8OneEighthx13Quarter = value; }
        }

        /// <summary>
        /// 8×10in（立位）のプロパティ
        /// </summary>
        public bool Size_8x10
        {
            // Size_8x10 is separate from Size_8x10Half above; the names differ only by the Half
            // suffix, so check which one a value belongs to before setting it.
            get { return m_Size_8x10; }
            set { m_Size_8x10 = value; }
        }

        /// <summary>
        /// 往復はがき 縦位置のプロパティ
        /// </summary>
        public bool DoublePostcard
        {
            // DoublePostcard is independent of PostCardSef and PostCardLef.
            get { return m_DoublePostcard; }
            set { m_DoublePostcard = value; }
        }

        /// <summary>
        /// B5 縦位置のプロパティ
        /// </summary>
        public bool B5_ISO
        {
            get { return m_B5_ISO; }
            set { m_B5_ISO = value; }
        }

        /// <summary>
        /// A6原稿 無条件送りのプロパティ
        /// </summary>
        public bool A6SefLef
        {
            // Like every setter here, this one writes only its own field, so setting A6SefLef does
            // not set A6Sef even though the names overlap.
            get { return m_A6SefLef; }
            set { m_A6SefLef = value; }
        }
    }
}
