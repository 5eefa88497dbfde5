namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Instance contains boolean values indicating which photo scan sizes are able to be selected.
    /// Every flag starts false (not selectable).
    /// </summary>
    public class PhotoSizeSelectable
    {
        /// <summary>
        /// Gets or sets "Lsef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Lsef { get; set; }

        /// <summary>
        /// Gets or sets "Llef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Llef { get; set; }

        /// <summary>
        /// Gets or sets "Esef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Esef { get; set; }

        /// <summary>
        /// Gets or sets "Elef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Elef { get; set; }

        /// <summary>
        /// Gets or sets "Size13x18Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size13x18Sef { get; set; }

        /// <summary>
        /// Gets or sets "Size13x18Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size13x18Lef { get; set; }

        /// <summary>
        /// Gets or sets "Size10x15Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size10x15Sef { get; set; }

        /// <summary>
        /// Gets or sets "Size10x15Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size10x15Lef { get; set; }

        /// <summary>
        /// Gets or sets "Size9x13Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size9x13Sef { get; set; }

        /// <summary>
        /// Gets or sets "Size9x13Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Size9x13Lef { get; set; }

        /// <summary>
        /// Gets or sets "StandardSef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool StandardSef { get; set; }

        /// <summary>
        /// Gets or sets "StandardLef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool StandardLef { get; set; }

        /// <summary>
        /// Gets or sets "R2Sef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool R2Sef { get; set; }

        /// <summary>
        /// Gets or sets "R2Lef" judgement if the setting value is able to be selected.
        /// </summary>
        public bool R2Lef { get; set; }
    }
}
