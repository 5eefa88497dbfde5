namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Instance contains boolean values indicating which kinds of scan size (auto, standard, photo, custom) are able to be selected.
    /// Every flag starts false (not selectable).
    /// </summary>
    public class ScanSizeValueSelectable
    {
        /// <summary>
        /// Gets or sets "Auto" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Auto { get; set; }

        /// <summary>
        /// Gets or sets "StandardSize" judgement if the setting value is able to be selected.
        /// </summary>
        public bool StandardSize { get; set; }

        /// <summary>
        /// Gets or sets "PhotoSize" judgement if the setting value is able to be selected.
        /// </summary>
        public bool PhotoSize { get; set; }

        /// <summary>
        /// Gets or sets "CustomSize" judgement if the setting value is able to be selected.
        /// </summary>
        public bool CustomSize { get; set; }
    }
}
