using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The information of "ScanSize" as the 2nd level items(root items of tree of settings)
    /// on Scan Settings screen of SequencePanelLayout: the default size kind and the standard,
    /// photo and custom size that go with it, and which of them can be selected.
    /// </summary>
    public class ScanSizeSetting
    {
        /// <summary>
        /// "true" if this setting can be edited.
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// "true" if this setting should be visible.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// Indicates the default size kind of this setting.
        /// </summary>
        private ScanSizeType m_Default;
        /// <summary>
        /// The standard size used when the default kind is StandardSize.
        /// </summary>
        private ScanStandardSizeType m_StandardSize;
        /// <summary>
        /// The photo size used when the default kind is PhotoSize.
        /// </summary>
        private ScanPhotoSizeType m_PhotoSize;
        /// <summary>
        /// The X and Y size used when the default kind is CustomSize.
        /// </summary>
        private ScanCustomSizeSetting m_CustomSize;
        /// <summary>
        /// Instance of "ScanSizeValueSelectable" class.
        /// </summary>
        private ScanSizeValueSelectable m_ScanSizeValueSelectable;
        /// <summary>
        /// Instance of "FixedFormSizeSelectable" class.
        /// </summary>
        private FixedFormSizeSelectable m_FixedFormSizeSelectable;
        /// <summary>
        /// Instance of "PhotoSizeSelectable" class.
        /// </summary>
        private PhotoSizeSelectable m_PhotoSizeSelectable;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanSizeSetting()
        {
            // The same initial values as SelectedScanSizeSetting; every selectable flag starts
            // false.
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_Default = ScanSizeType.StandardSize;
            m_StandardSize = ScanStandardSizeType.A4Sef;
            m_PhotoSize = ScanPhotoSizeType.LSef;
            m_CustomSize = new ScanCustomSizeSetting();
            m_ScanSizeValueSelectable = new ScanSizeValueSelectable();
            m_FixedFormSizeSelectable = new FixedFormSizeSelectable();
            m_PhotoSizeSelectable = new PhotoSizeSelectable();
        }
        /// <summary>
        /// Gets or sets "AllowEdit" of this setting.
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }
        /// <summary>
        /// Gets or sets "Visible" of this setting.
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }
        /// <summary>
        /// Gets or sets "GrayOut" of this setting.
        /// </summary>
        public bool GrayOut
        {
            get { return m_GrayOut; }
            set { m_GrayOut = value; }
        }
        /// <summary>
        /// Gets or sets "Default" as the default size kind of this setting on SequencePanelLayout.
        /// A value the device sends that this SDK does not know is kept as Undefined.
        /// </summary>
        public ScanSizeType Default
        {
            get { return m_Default; }
            set { m_Default = value; }
        }
        /// <summary>
        /// Gets or sets the standard size.
        /// </summary>
        public ScanStandardSizeType StandardSize
        {
            get { return m_StandardSize; }
            set { m_StandardSize = value; }
        }
        /// <summary>
        /// Gets or sets the photo size.
        /// </summary>
        public ScanPhotoSizeType PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
        /// <summary>
        /// Gets or sets the custom size.
        /// </summary>
        public ScanCustomSizeSetting CustomSize
        {
            get { return m_CustomSize; }
            set { m_CustomSize = value; }
        }
        /// <summary>
        /// Gets or sets which size kinds can be selected.
        /// </summary>
        public ScanSizeValueSelectable ScanSizeValueSelectable
        {
            get { return m_ScanSizeValueSelectable; }
            set { m_ScanSizeValueSelectable = value; }
        }
        /// <summary>
        /// Gets or sets which standard sizes can be selected.
        /// </summary>
        public FixedFormSizeSelectable FixedFormSizeSelectable
        {
            get { return m_FixedFormSizeSelectable; }
            set { m_FixedFormSizeSelectable = value; }
        }
        /// <summary>
        /// Gets or sets which photo sizes can be selected.
        /// </summary>
        public PhotoSizeSelectable PhotoSizeSelectable
        {
            get { return m_PhotoSizeSelectable; }
            set { m_PhotoSizeSelectable = value; }
        }
    }
}
