namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Instance contains boolean values indicating which standard (fixed form) scan sizes are able to be selected.
    /// Every flag starts false (not selectable).
    /// </summary>
    public class FixedFormSizeSelectable
    {
        /// <summary>
        /// Gets or sets "A3Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A3Sef { get; set; }

        /// <summary>
        /// Gets or sets "A4Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A4Sef { get; set; }

        /// <summary>
        /// Gets or sets "A4Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A4Lef { get; set; }

        /// <summary>
        /// Gets or sets "A5Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A5Sef { get; set; }

        /// <summary>
        /// Gets or sets "A5Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A5Lef { get; set; }

        /// <summary>
        /// Gets or sets "A6Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A6Sef { get; set; }

        /// <summary>
        /// Gets or sets "B4Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool B4Sef { get; set; }

        /// <summary>
        /// Gets or sets "B5Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool B5Sef { get; set; }

        /// <summary>
        /// Gets or sets "B5Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool B5Lef { get; set; }

        /// <summary>
        /// Gets or sets "B6Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool B6Sef { get; set; }

        /// <summary>
        /// Gets or sets "LedgerSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool LedgerSef { get; set; }

        /// <summary>
        /// Gets or sets "LegalSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool LegalSef { get; set; }

        /// <summary>
        /// Gets or sets "LetterSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool LetterSef { get; set; }

        /// <summary>
        /// Gets or sets "LetterLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool LetterLef { get; set; }

        /// <summary>
        /// Gets or sets "ExecutiveSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool ExecutiveSef { get; set; }

        /// <summary>
        /// Gets or sets "ExecutiveLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool ExecutiveLef { get; set; }

        /// <summary>
        /// Gets or sets "StatementSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool StatementSef { get; set; }

        /// <summary>
        /// Gets or sets "StatementLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool StatementLef { get; set; }

        /// <summary>
        /// Gets or sets "Prc8KSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Prc8KSef { get; set; }

        /// <summary>
        /// Gets or sets "Prc16KSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Prc16KSef { get; set; }

        /// <summary>
        /// Gets or sets "Prc16KLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Prc16KLef { get; set; }

        /// <summary>
        /// Gets or sets "FoolscapSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool FoolscapSef { get; set; }

        /// <summary>
        /// Gets or sets "EnvelopeSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool EnvelopeSef { get; set; }

        /// <summary>
        /// Gets or sets "A6CardSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A6CardSef { get; set; }

        /// <summary>
        /// Gets or sets "PostCardSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool PostCardSef { get; set; }

        /// <summary>
        /// Gets or sets "EnvelopeLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool EnvelopeLef { get; set; }

        /// <summary>
        /// Gets or sets "A6CardLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A6CardLef { get; set; }

        /// <summary>
        /// Gets or sets "PostCardLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool PostCardLef { get; set; }

        /// <summary>
        /// Gets or sets "LetterLegalMixed" judgement if the setting value is able to be selected.
        /// </summary>
        public bool LetterLegalMixed { get; set; }

        /// <summary>
        /// Gets or sets "SP_Folio" judgement if the setting value is able to be selected.
        /// </summary>
        public bool SP_Folio { get; set; }

        /// <summary>
        /// Gets or sets "Size_8x10Half" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size_8x10Half { get; set; }

        /// <summary>
        /// Gets or sets "Kai16" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Kai16 { get; set; }

        /// <summary>
        /// Gets or sets "Kai32" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Kai32 { get; set; }

        /// <summary>
        /// Gets or sets "Size_8Halfx13Half" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size_8Halfx13Half { get; set; }

        /// <summary>
        /// Gets or sets "Size_8Halfx13" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size_8Halfx13 { get; set; }

        /// <summary>
        /// Gets or sets "Folio" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Folio { get; set; }

        /// <summary>
        /// Gets or sets "Size_8OneEighthx13Quarter" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size_8OneEighthx13Quarter { get; set; }

        /// <summary>
        /// Gets or sets "Size_8x10" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size_8x10 { get; set; }

        /// <summary>
        /// Gets or sets "DoublePostcard" judgement if the setting value is able to be selected.
        /// </summary>
        public bool DoublePostcard { get; set; }

        /// <summary>
        /// Gets or sets "B5_ISO" judgement if the setting value is able to be selected.
        /// </summary>
        public bool B5_ISO { get; set; }

        /// <summary>
        /// Gets or sets "A6SefLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool A6SefLef { get; set; }
    }
}
