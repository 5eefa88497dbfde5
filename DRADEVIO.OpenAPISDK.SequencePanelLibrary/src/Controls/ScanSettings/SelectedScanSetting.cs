using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The SelectedScanSetting class is for the scan default setting.
    /// </summary>
    public class SelectedScanSetting
    {
        #region Member

        //FileType
        private SelectedScanFileTypeSetting m_FileType;

        //Resolution
        private SelectedScanResolutionSetting m_Resolution;

        //Color
        private SelectedScanColorSetting m_Color;

        //ScanSize
        private SelectedScanSizeSetting m_ScanSize;

        //OriginalDirection
        private SelectedScanOriginalDirectionSetting m_OriginalDirection;

        //Duplex
        private SelectedScanDuplexSetting m_Duplex;

        //BindingPosition
        private SelectedScanBindingPositionSetting m_BindingPosition;

        //OriginalType
        private SelectedScanOriginalTypeSetting m_OriginalType;

        //Originals
        private SelectedScanOriginalsSetting m_Originals;

        // Despeckle
        private SelectedScanDespeckleSetting m_Despeckle;

        // BackgroundRemoval
        private SelectedScanBackgroundRemovalSetting m_BackgroundRemoval;

        //Density
        private SelectedScanDensitySetting m_Density;

        //PageSetting
        private SelectedScanPageSetting m_PageSetting;

        // BlankPageRemoval
        private SelectedScanBlankPageRemovalSetting m_BlankPageRemoval;

        //BookOriginal
        private SelectedScanBookOriginalSetting m_BookOriginal;

        //Separate
        private SelectedScanSeparateSetting m_SeparateScan;

        // Sharpness
        private SelectedScanSharpnessSetting m_Sharpness;

        //DeleteBlankPage
        private SelectedScanDeleteBlankPageSetting m_DeleteBlankPage;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SelectedScanSetting class with the default settings.
        /// </summary>
        public SelectedScanSetting()
        {
            // Each setting starts as a new default object so callers can read nested values at
            // once without null checks.
            m_FileType = new SelectedScanFileTypeSetting();
            m_Resolution = new SelectedScanResolutionSetting();
            m_Color = new SelectedScanColorSetting();
            m_ScanSize = new SelectedScanSizeSetting();
            m_OriginalDirection = new SelectedScanOriginalDirectionSetting();
            m_Duplex = new SelectedScanDuplexSetting();
            m_BindingPosition = new SelectedScanBindingPositionSetting();
            m_OriginalType = new SelectedScanOriginalTypeSetting();
            m_BackgroundRemoval = new SelectedScanBackgroundRemovalSetting();
            m_Density = new SelectedScanDensitySetting();
            m_Originals = new SelectedScanOriginalsSetting();
            m_Despeckle = new SelectedScanDespeckleSetting();
            m_BlankPageRemoval = new SelectedScanBlankPageRemovalSetting();
            m_BookOriginal = new SelectedScanBookOriginalSetting();
            m_SeparateScan = new SelectedScanSeparateSetting();
            m_Sharpness = new SelectedScanSharpnessSetting();
            m_PageSetting = new SelectedScanPageSetting();
            m_DeleteBlankPage = new SelectedScanDeleteBlankPageSetting();
        }
        #endregion

        #region Property

        /// <summary>
        /// The FileType property is for the scan default setting FileType.
        /// </summary>
        public SelectedScanFileTypeSetting FileType
        {
            get
            {
                return m_FileType;
            }
            set
            {
                m_FileType = value;
            }
        }

        /// <summary>
        /// The Resolution property is for the scan default setting Resolution.
        /// </summary>
        public SelectedScanResolutionSetting Resolution
        {
            get
            {
                return m_Resolution;
            }
            set
            {
                m_Resolution = value;
            }
        }

        /// <summary>
        /// The Color property is for the scan default setting Color.
        /// </summary>
        public SelectedScanColorSetting Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }

        /// <summary>
        /// The Duplex property is for the scan default setting Duplex.
        /// </summary>
        public SelectedScanDuplexSetting Duplex
        {
            get
            {
                return m_Duplex;
            }
            set
            {
                m_Duplex = value;
            }
        }

        /// <summary>
        /// The OriginalDirection property is for the scan default setting OriginalDirection.
        /// </summary>
        public SelectedScanOriginalDirectionSetting OriginalDirection
        {
            get
            {
                return m_OriginalDirection;
            }
            set
            {
                m_OriginalDirection = value;
            }
        }

        /// <summary>
        /// The BindingPosition property is for the scan default setting BindingPosition.
        /// </summary>
        public SelectedScanBindingPositionSetting BindingPosition
        {
            get
            {
                return m_BindingPosition;
            }
            set
            {
                m_BindingPosition = value;
            }
        }

        /// <summary>
        /// The OriginalType property is for the scan default setting OriginalType.
        /// </summary>
        public SelectedScanOriginalTypeSetting OriginalType
        {
            get
            {
                return m_OriginalType;
            }
            set
            {
                m_OriginalType = value;
            }
        }

        /// <summary>
        /// The BackgroundRemoval property is for the scan default setting BackgroundRemoval.
        /// </summary>
        public SelectedScanBackgroundRemovalSetting BackgroundRemoval
        {
            get
            {
                return m_BackgroundRemoval;
            }
            set
            {
                m_BackgroundRemoval = value;
            }
        }

        /// <summary>
        /// The ScanSize property is for the scan default setting ScanSize.
        /// </summary>
        public SelectedScanSizeSetting ScanSize
        {
            get
            {
                return m_ScanSize;
            }
            set
            {
                m_ScanSize = value;
            }
        }

        /// <summary>
        /// The Density property is for the scan default setting Density.
        /// </summary>
        public SelectedScanDensitySetting Density
        {
            get
            {
                return m_Density;
            }
            set
            {
                m_Density = value;
            }
        }

        /// <summary>
        /// The PageSetting property is for the scan default setting PageSetting.
        /// </summary>
        public SelectedScanPageSetting PageSetting
        {
            // Returns the default object created by the constructor unless a caller assigned another.
            get
            {
                return m_PageSetting;
            }
            // All setters in this class store the given reference as it is; assigning null makes
            // the matching getter return null.
            set
            {
                m_PageSetting = value;
            }
        }

        /// <summary>
        /// The Originals property is for the scan default setting Originals.
        /// </summary>
        public SelectedScanOriginalsSetting Originals
        {
            get
            {
                return m_Originals;
            }
            set
            {
                m_Originals = value;
            }
        }

        /// <summary>
        /// The Despeckle property is for the scan default setting Despeckle.
        /// </summary>
        public SelectedScanDespeckleSetting Despeckle
        {
            get
            {
                return m_Despeckle;
            }
            set
            {
                m_Despeckle = value;
            }
        }

        /// <summary>
        /// The BlankPageRemoval property is for the scan default setting BlankPageRemoval.
        /// </summary>
        public SelectedScanBlankPageRemovalSetting BlankPageRemoval
        {
            get
            {
                return m_BlankPageRemoval;
            }
            set
            {
                m_BlankPageRemoval = value;
            }
        }

        /// <summary>
        /// The BookOriginal property is for the scan default setting BookOriginal.
        /// </summary>
        public SelectedScanBookOriginalSetting BookOriginal
        {
            get
            {
                return m_BookOriginal;
            }
            set
            {
                m_BookOriginal = value;
            }
        }

        /// <summary>
        /// The SeparateScan property is for the scan default setting SeparateScan.
        /// </summary>
        public SelectedScanSeparateSetting SeparateScan
        {
            get
            {
                return m_SeparateScan;
            }
            set
            {
                m_SeparateScan = value;
            }
        }

        /// <summary>
        /// The Sharpness property is for the scan default setting Sharpness.
        /// </summary>
        public SelectedScanSharpnessSetting Sharpness
        {
            get
            {
                return m_Sharpness;
            }
            set
            {
                m_Sharpness = value;
            }
        }

        /// <summary>
        /// The DeleteBlankPage property is for the scan default setting DeleteBlankPage.
        /// </summary>
        public SelectedScanDeleteBlankPageSetting DeleteBlankPage
        {
            get
            {
                return m_DeleteBlankPage;
            }
            set
            {
                m_DeleteBlankPage = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The ScanCustomSizeSetting class is for the ScanSize custom size X and Y setting.
    /// </summary>
	public class ScanCustomSizeSetting
	{
        #region Member

        /// <summary>
        /// The X number.
        /// </summary>
        private decimal m_X = 30.0m;

        /// <summary>
        /// The Y number.
        /// </summary>
        private decimal m_Y = 30.0m;

        #endregion

        #region Property

        /// <summary>
        /// The X property is for the scan default setting X size.
        /// </summary>
		public decimal X
        {
            // X and Y both start at 30.0; no range check is made, so zero or negative sizes are
            // stored as given.
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }

        /// <summary>
        /// The Y property is for the scan default setting Y size.
        /// </summary>
		public decimal Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// The SelectedScanSizeSetting class is for the scan default setting size.
    /// </summary>
    public class SelectedScanSizeSetting
    {
        #region Member

        /// <summary>
        /// The value of the registered setting in this SelectedScanSizeSetting object.
        /// </summary>
        private ScanSizeType m_Value = ScanSizeType.StandardSize;

        /// <summary>
        /// The value of the registered setting in this SelectedScanSizeSetting object.
        /// </summary>
        private ScanStandardSizeType m_StandardSize = ScanStandardSizeType.A4Sef;

        /// <summary>
        /// The value of the registered setting in this SelectedScanSizeSetting object.
        /// </summary>
        private ScanPhotoSizeType m_PhotoSize = ScanPhotoSizeType.LSef;

        /// <summary>
        /// The value of the registered setting in this SelectedScanSizeSetting object.
        /// </summary>
        private ScanCustomSizeSetting m_CustomSize = new ScanCustomSizeSetting();

        #endregion

        #region Property

        /// <summary>
        /// The Value property is for the scan default setting Value.
        /// </summary>
        public ScanSizeType Value
        {
            get
            {
                return m_Value;
            }
            // Value is not checked for Undefined, while StandardSize and PhotoSize below reject
            // it.
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// The StandardSize property is for the scan default setting StandardSize.
        /// </summary>
        public ScanStandardSizeType StandardSize
        {
            get
            {
                return m_StandardSize;
            }
            // Undefined is refused on set so that it can only appear through getters.
            set
            {
                if (value == ScanStandardSizeType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() +
                        " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                // The default AUTO stays until a defined member is assigned.
                m_StandardSize = value;
            }
        }

        /// <summary>
        /// The PhotoSize property is for the scan default setting PhotoSize.
        /// </summary>
        public ScanPhotoSizeType PhotoSize
        {
            get
            {
                return m_PhotoSize;
            }
            // Same rule as StandardSize: Undefined throws and leaves the stored L80X120 or earlier
            // value unchanged.
            set
            {
                if (value == ScanPhotoSizeType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() +
                        " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_PhotoSize = value;
            }
        }

        /// <summary>
        /// The CustomSize property is for the scan default setting CustomSize.
        /// </summary>
        public ScanCustomSizeSetting CustomSize
        {
            get
            {
                return m_CustomSize;
            }
            // CustomSize starts as its own new instance; the setter stores any reference,
            // including null.
            set
            {
                m_CustomSize = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The ScanSeparateSetting class is for the scan default setting Separate.
    /// </summary>
	public class ScanSeparateSetting
    {
        #region Member

        /// <summary>
        /// The information of ScanSeparateSetting Default.
        /// </summary>
        private ScanSeparateType m_Default = ScanSeparateType.InValid;

        /// <summary>
        /// The information of ScanSeparateSetting AllowEdit or not.
        /// </summary>
        private bool m_AllowEdit = false;

        /// <summary>
        /// The information of ScanSeparateSetting visible or not.
        /// </summary>
        private bool m_Visible = false;

        /// <summary>
        /// The information of ScanSeparateSetting grayout or not.
        /// </summary>
        private bool m_GrayOut = false;

        #endregion

        #region Property

        /// <summary>
        /// The Default property is for the scan default setting Separate.
        /// </summary>
        public ScanSeparateType Default
        {
            get
            {
                return m_Default;
            }
            // Undefined throws ArgumentOutOfRangeException and the previous Default, Off at first,
            // is kept.
            set
            {
                if (value == ScanSeparateType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() +
                        " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_Default = value;
            }
        }

        /// <summary>
        /// The AllowEdit property is for the scan default setting AllowEdit Status.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary>
        /// The Visible property is for the scan default setting Visible Status.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary>
        /// The GrayOut property is for the scan default setting GrayOut Status.
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The SelectedScanSeparateSetting class is for the scan default setting Separate.
    /// </summary>
    public class SelectedScanSeparateSetting
    {
        #region Member

        /// <summary>
        /// The value of the registered setting in this SelectedScanSeparateSetting object.
        /// </summary>
        private ScanSeparateType m_Value = ScanSeparateType.InValid;

        #endregion

        #region Property

        /// <summary>
        /// The Value property is for the scan default setting Separate.
        /// </summary>
        public ScanSeparateType Value
        {
            get
            {
                return m_Value;
            }
            // This selected-value setter has no Undefined check, unlike
            // ScanSeparateSetting.Default.
            set
            {
                m_Value = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The ScanSharpness class is for the setting the scan default Sharpness.
    /// </summary>
	public class ScanSharpness
	{
        #region Member

        /// <summary>
        /// The value of the registered setting Default in this ScanSharpness object.
        /// </summary>
        private ScanSharpnessType m_Default = ScanSharpnessType.None;

        /// <summary>
        /// The information of ScanSharpness.
        /// </summary>
        private bool m_AllowEdit = false;

        /// <summary>
        /// The information of ScanSharpness.
        /// </summary>
        private bool m_Visible = false;

        /// <summary>
        /// The information of ScanSharpness.
        /// </summary>
        private bool m_GrayOut = false;

        #endregion

        #region Property

        /// <summary>
        /// The Default property is for the scan default setting Sharpness.
        /// </summary>
        public ScanSharpnessType Default
        {
            get
            {
                return m_Default;
            }
            // This Default setter accepts any ScanSharpnessType with no Undefined check; it starts
            // at None.
            set
            {
                m_Default = value;
            }
        }

        /// <summary>
        /// The AllowEdit property is for the scan default setting AllowEdit Status.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary>
        /// The Visible property is for the scan default setting Visible Status.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary>
        /// The GrayOut property is for the scan default setting GrayOut Status.
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The SelectedScanSharpnessSetting class is for the scan default Sharpness.
    /// </summary>
    public class SelectedScanSharpnessSetting
    {
        #region Member

        /// <summary>
        /// The value of the registered setting in this SelectedScanSharpnessSetting object.
        /// </summary>
        private ScanSharpnessType m_Value = ScanSharpnessType.None;

        #endregion

        #region Property

        /// <summary>
        /// The Value property is for the scan default setting Sharpness Status.
        /// </summary>
        public ScanSharpnessType Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The ScanSignature class is for the setting the scan default Signature.
    /// </summary>
    public class ScanSignature
    {
        #region Member

        /// <summary>
        /// The information of ScanSignature if the panel is enable or disable.
        /// </summary>
        private bool m_Enable = true;

        /// <summary>
        /// The signature type of the registered setting in this ScanSignature object.
        /// </summary>
        private ScanSignatureType m_SignatureType = ScanSignatureType.SHA256;

        /// <summary>
        /// The information of ScanSignature if the panel can edit the value or not.
        /// </summary>
        private bool m_AllowEdit = false;

        /// <summary>
        /// The information of ScanSignature if the panel setting info is visible or not.
        /// </summary>
        private bool m_Visible = false;

        /// <summary>
        /// The information of ScanSignature if the panel setting info is grayout or not.
        /// </summary>
        private bool m_GrayOut = false;

        /// <summary>
        /// The setting of selecting Signature.
        /// </summary>
        private ScanSignatureSelectable m_Selectable = new ScanSignatureSelectable();
        #endregion

        #region Property

        /// <summary>
        /// The ScanSignature property is for the scan default setting Value.
        /// </summary>
        public bool Enable
        {
            // Enable starts true, and SHA256 is the starting signature type.
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// The SignatureType property is for the scan default setting SignatureType.
        /// </summary>
        public ScanSignatureType SignatureType
        {
            get
            {
                return m_SignatureType;
            }
            // Undefined throws here, so m_SignatureType keeps its earlier value.
            set
            {
                if (value == ScanSignatureType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() +
                        " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_SignatureType = value;
            }
        }

        /// <summary>
        /// The AllowEdit property is for the scan default setting Edit Status.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary>
        /// The Visible property is for the scan default setting Visible Status.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary>
        /// The GrayOut property is for the scan default setting GrayOut Status.
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }

        /// <summary>
        /// The Selectable property is for setting the info of the selecting Signature.
        /// </summary>
        public ScanSignatureSelectable Selectable
        {
            // Selectable starts with both SHA1 and SHA256 true; clearing both is not prevented
            // here.
            get
            {
                return m_Selectable;
            }
            set
            {
                m_Selectable = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The ScanSignatureSelectable class is for the setting the scan default Signature.
    /// </summary>
    public class ScanSignatureSelectable
    {
        #region Member

        /// <summary>
        /// The ScanSignatureSelectable property is for the scan default setting SHA1 Status.
        /// </summary>
        private bool m_SHA1 = true;

        /// <summary>
        /// The ScanSignatureSelectable property is for the scan default setting SHA256 Status.
        /// </summary>
        private bool m_SHA256 = true;

        #endregion

        #region Property

        /// <summary>
        /// The SHA1 property is for the scan default setting SHA1 Status.
        /// </summary>
        public bool SHA1
        {
            get
            {
                return m_SHA1;
            }
            set
            {
                m_SHA1 = value;
            }
        }

        /// <summary>
        /// The SHA256 property is for the scan default setting SHA256 Status.
        /// </summary>
        public bool SHA256
        {
            get
            {
                return m_SHA256;
            }
            set
            {
                m_SHA256 = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The SelectedScanSignatureSetting class is for the scan default Signature.
    /// </summary>
    public class SelectedScanSignatureSetting
    {
        #region Member

        /// <summary>
        /// The value of the registered setting in this SelectedScanSignatureSetting object.
        /// </summary>
        private bool m_Value = true;

        /// <summary>
        /// The value of the registered setting in this SelectedScanSignatureSetting object.
        /// </summary>
        private ScanSignatureType m_Type = ScanSignatureType.SHA256;
        #endregion

        #region Property

        /// <summary>
        /// The Value property is for the scan default setting Signature of Value
        /// </summary>
        public bool Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// The Type property is for the scan default setting Signature of Type
        /// </summary>
        public ScanSignatureType Type
        {
            get
            {
                return m_Type;
            }
            // Type accepts any ScanSignatureType, Undefined included.
            set
            {
                m_Type = value;
            }
        }
        #endregion
    }
}
