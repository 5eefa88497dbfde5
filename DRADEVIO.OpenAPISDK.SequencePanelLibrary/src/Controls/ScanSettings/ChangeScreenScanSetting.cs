/*
 * Holds one full set of scan-setting objects for a change screen and converts it to and from a
 * SelectedScanSetting. The constructor creates every setting object, and the properties hand out
 * those same objects, so callers can adjust edit, visibility and selectable flags in place.
 * ToSelectedScanSetting copies only the chosen values, meaning each Default or Enable plus its
 * detail fields, into a new SelectedScanSetting, and Parse copies exactly the same members back,
 * so the two methods mirror each other. Enabled and the display flags (AllowEdit, Visible,
 * GrayOut, Selectable) are not copied by either method. Parse goes through setters that throw on
 * Undefined enum values, so such a value in the source stops it partway.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// This class contains information of individual function object.<br />
    /// </summary>
    public class ChangeScreenScanSetting
    {
        /// <summary>
        /// "Enabled" member variable. (True/False)
        /// </summary>
        private bool m_Enabled;
        /// <summary>
        /// FileType scan setting member variable.
        /// </summary>
        private ScanFileTypeSetting m_FileType;
        /// <summary>
        /// Resolution scan setting member variable.
        /// </summary>
        private ScanResolutionSetting m_Resolution;
        /// <summary>
        /// Color scan setting member variable.
        /// </summary>
        private ScanColorSetting m_Color;
        /// <summary>
        /// ScanSize scan setting member variable.
        /// </summary>
        private ScanSizeSetting m_ScanSize;
        /// <summary>
        /// OriginalDirection scan setting member variable.
        /// </summary>
        private ScanOriginalDirectionSetting m_OriginalDirection;
        /// <summary>
        /// Duplex scan setting member variable.
        /// </summary>
        private ScanDuplexSetting m_Duplex;
        /// <summary>
        /// Binding position scan setting member variable.
        /// </summary>
        private ScanBindingPositionSetting m_BindingPosition;
        /// <summary>
        /// Originals scan setting member variable.
        /// </summary>
        private ScanOriginalsSetting m_Originals;
        /// <summary>
        /// The scan Despeckle setting member variable.
        /// </summary>
        private ScanDespeckleSetting m_Despeckle;
        /// <summary>
        /// BlankPageRemoval scan setting member variable.
        /// </summary>
        private ScanBlankPageRemovalSetting m_BlankPageRemoval;
        /// <summary>
        /// BookOriginal scan setting member variable.
        /// </summary>
        private ScanBookOriginalSetting m_BookOriginal;
        /// <summary>
        /// OriginalType scan setting member variable.
        /// </summary>
        private ScanOriginalTypeSetting m_OriginalType;
        /// <summary>
        /// The scan background removal setting member variable.
        /// </summary>
        private ScanBackgroundRemovalSetting m_BackgroundRemoval;
        /// <summary>
        /// Density scan setting member variable.
        /// </summary>
        private ScanDensitySetting m_Density;
        /// <summary>
        /// Separate scan setting member variable.
        /// </summary>
        private ScanSeparateSetting m_SeparateScan;
        /// <summary>
        /// The scan Sharpness setting member variable.
        /// </summary>
        private ScanSharpness m_Sharpness;
        /// <summary>
        /// Delete Blank Page scan setting member variable.
        /// </summary>
        private ScanDeleteBlankPageSetting m_DeleteBlankPage;
        /// <summary>
        /// Constructor of ChangeScreenScanSetting.
        /// </summary>
        public ChangeScreenScanSetting()
        {
            // Enabled is read and written only through its own property; neither
            // ToSelectedScanSetting nor Parse copies it, so it never reaches a
            // SelectedScanSetting.
            this.m_Enabled = false; //Enable OFF state at initialization

            //Initialize the scan setting function object
            this.m_FileType = new ScanFileTypeSetting();
            // All seventeen setting objects are created here because ToSelectedScanSetting and
            // Parse walk into them, and into their nested objects, without checking for null. Each
            // one starts with its own class defaults.
            this.m_Resolution = new ScanResolutionSetting();
            // ScanColorSetting assigns its FullColor default straight to the field in its
            // constructor. Because of that, its Selectable.FullColor flag starts false, and only a
            // later call to the Default setter raises one of those flags.
            this.m_Color = new ScanColorSetting();
            this.m_ScanSize = new ScanSizeSetting();
            this.m_OriginalDirection = new ScanOriginalDirectionSetting();
            this.m_Duplex = new ScanDuplexSetting();
            this.m_BindingPosition = new ScanBindingPositionSetting();
            this.m_Originals = new ScanOriginalsSetting();
            // Despeckle starts with Enable true but hidden and not editable, so a fresh conversion
            // sends Despeckle as on.
            this.m_Despeckle = new ScanDespeckleSetting();
            this.m_BlankPageRemoval = new ScanBlankPageRemovalSetting();
            this.m_BookOriginal = new ScanBookOriginalSetting();
            this.m_OriginalType = new ScanOriginalTypeSetting();
            this.m_BackgroundRemoval = new ScanBackgroundRemovalSetting();
            // Density starts at Auto with level 5, the same values SelectedScanDensitySetting
            // starts with, so converting an untouched object leaves density unchanged.
            this.m_Density = new ScanDensitySetting();
            this.m_SeparateScan = new ScanSeparateSetting();
            this.m_Sharpness = new ScanSharpness();
            // DeleteBlankPage starts editable and visible, unlike Color, Density and Despeckle,
            // which start hidden and not editable.
            this.m_DeleteBlankPage = new ScanDeleteBlankPageSetting();
        }

        //-------------------------------------------------------------
        // Method of implicit type conversion
        //-------------------------------------------------------------
        /// <summary>
        /// Convert ChangeScreenScanSetting class to SelectedScanSetting class.
        /// </summary>
        /// <param name="changeScreenScanSetting">ChangeScreenScanSetting object to be converted.</param>
        /// <return>SelectedScanSetting object.</return>
        public static implicit operator SelectedScanSetting(ChangeScreenScanSetting changeScreenScanSetting)
        {
            // The operator simply forwards to ToSelectedScanSetting, so each implicit conversion
            // builds a separate object, and later edits to that result do not flow back here. A
            // null operand reaches the instance call and throws NullReferenceException.
            return changeScreenScanSetting.ToSelectedScanSetting();
        }

        //-------------------------------------------------------------
        // Conversion method
        //-------------------------------------------------------------
        /// <summary>
        /// Convert ChangeScreenScanSetting class to SelectedScanSetting class.
        /// </summary>
        /// <return>SelectedScanSetting object.</return>
        public SelectedScanSetting ToSelectedScanSetting()
        {
            // Each inner block such as FileType = { ... } is a nested object initializer. In C#
            // this sets properties on the object that the new SelectedScanSetting already holds;
            // it does not create a new one. These lines therefore rely on SelectedScanSetting
            // having built every nested object itself. FileType and m_FileType are read
            // interchangeably because the property returns the field. Bool settings map Enable to
            // Value, and BackgroundRemovalType.Default maps to BackgroundRemovalTypeListValue.
            return new SelectedScanSetting()
            {
                FileType =
                {
                    Value = this.m_FileType.Default,
                    PdfEncryption = this.FileType.PdfEncryption,
                    PageSetting =
                    {
                        Value = this.FileType.PageSetting.Default,
                        SeparationNumber = this.FileType.PageSetting.SeparationNumber
                    },
                    ScanPdfEncryption =
                    {
                        ChangePermissionLevel =
                        {
                            Value = this.FileType.ScanPdfEncryption.ChangePermissionLevel.Default
                        },
                        EncryptionLevelSetting =
                        {
                            Value = this.FileType.ScanPdfEncryption.EncryptionLevelSetting.Default
                        },
                        EncryptionTarget =
                        {
                            Value = this.FileType.ScanPdfEncryption.EncryptionTarget.Default
                        },
                        EncryptionType =
                        {
                            ScanEncryptionPassword = this.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword
                        },
                        Extraction =
                        {
                            Value = this.FileType.ScanPdfEncryption.Extraction.Default
                        },
                        PrintingAllowedLevelSetting =
                        {
                            Value = this.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Default
                        }
                    },
                    Signature =
                    {
                        Value = this.FileType.Signature.Enable,
                        Type = this.FileType.Signature.SignatureType
                    },
                    OutlinePdf =
                    {
                        Value = this.FileType.OutlinePdf.Enable
                    },
                    PdfViewMode =
                    {
                        Value = this.FileType.PdfViewMode.Default,
                        ViewMode = this.FileType.PdfViewMode.PdfViewMode
                    },
                    PdfWebOptimization =
                    {
                        Value = this.FileType.PdfWebOptimization.Default
                    },
                    SearchablePDF =
                    {
                        Value = this.FileType.SearchablePDF.Enable,
                        LanguageSelection = this.FileType.SearchablePDF.LanguageSelection,
                        AdjustRotation = this.FileType.SearchablePDF.AdjustRotation,
                        DocumentNameAutoExtraction = this.FileType.SearchablePDF.DocumentNameAutoExtraction
                    },
                    PDFDocumentProperties =
                    {
                        Title = this.FileType.PDFDocumentProperties.Title,
                        CreatedBy = this.FileType.PDFDocumentProperties.CreatedBy,
                        FileNameSetToTitle = this.FileType.PDFDocumentProperties.FileNameSetToTitle,
                        Keyword = this.FileType.PDFDocumentProperties.Keyword,
                        SubTitle = this.FileType.PDFDocumentProperties.SubTitle
                    },
                    Ocr =
                    {
                        Value = this.FileType.Ocr.Enable,
                        LanguageSelection = this.FileType.Ocr.LanguageSelection,
                        AdjustRotation = this.FileType.Ocr.AdjustRotation,
                        OutputMethod = this.FileType.Ocr.OutputMethod
                    }
                },
                Resolution =
                {
                    Value = this.m_Resolution.Default
                },
                Color =
                {
                    Value = this.m_Color.Default
                },
                ScanSize =
                {
                    Value = this.m_ScanSize.Default,
                    StandardSize = this.m_ScanSize.StandardSize,
                    PhotoSize = this.m_ScanSize.PhotoSize,
                    CustomSize = this.m_ScanSize.CustomSize
                },
                OriginalDirection =
                {
                    Value = this.m_OriginalDirection.Default
                },
                BindingPosition =
                {
                    Value = this.m_BindingPosition.Default
                },
                Originals =
                {
                    SettingDetails =
                    {
                        LongOriginal = this.m_Originals.SettingDetails.LongOriginal,
                        MixedOriginal = this.m_Originals.SettingDetails.MixedOriginal,
                        ThinPaperOriginal = this.m_Originals.SettingDetails.ThinPaperOriginal,
                        ZFoldedOriginal = this.m_Originals.SettingDetails.ZFoldedOriginal
                    }
                },
                Despeckle =
                {
                    Value = this.m_Despeckle.Enable
                },
                BlankPageRemoval =
                {
                    Value = this.m_BlankPageRemoval.Enable
                },
                BookOriginal =
                {
                    Value = this.m_BookOriginal.Enable,
                    OutputMethod = this.m_BookOriginal.OutputMethod,
                    OpeningMethod = this.m_BookOriginal.OpeningMethod,
                    FrameErase = this.m_BookOriginal.FrameErase,
                    CenterErase = this.m_BookOriginal.CenterErase
                },
                Duplex =
                {
                    Value = this.m_Duplex.Default
                },
                OriginalType =
                {
                    Value = this.m_OriginalType.Default,
                    PhotoType = this.m_OriginalType.PhotoType
                },
                BackgroundRemoval =
                {
                    Value = this.m_BackgroundRemoval.Default,
                    ManaulLevel = this.m_BackgroundRemoval.ManaulLevel,
                    BackgroundRemovalTypeListValue = this.m_BackgroundRemoval.BackgroundRemovalType.Default
                },
                Density =
                {
                    Value = this.m_Density.Default,
                    DensityLevel = this.m_Density.DensityLevel
                },
                SeparateScan =
                {
                    Value = this.m_SeparateScan.Default
                },
                Sharpness =
                {
                    Value = this.m_Sharpness.Default
                },
                DeleteBlankPage =
                {
                    Value = this.m_DeleteBlankPage.Default
                }
            };
        }

        /// <summary>
        /// Read the scan setting information from the specified selected scan setting.
        /// </summary>
        /// <param name="source">Source of parsing.</param>
        public void Parse(SelectedScanSetting source)
        {
            // Color is written first. Its setter throws ArgumentOutOfRangeException on Undefined
            // before anything else in this object has changed. For any other value it also raises
            // the matching Selectable flag: parsing GrayScale sets Selectable.GrayScale to true
            // and leaves any earlier flags set.
            this.m_Color.Default = source.Color.Value;
            // Every member that ToSelectedScanSetting writes is read back here with the mapping
            // reversed, so parsing a converted object restores the same chosen values.
            this.m_FileType.Default = source.FileType.Value;
            this.m_FileType.PdfEncryption = source.FileType.PdfEncryption;
            // PageSetting's value and its separation number travel together; SeparationNumber is
            // copied as given, with no check against the chosen page setting.
            this.m_FileType.PageSetting.Default = source.FileType.PageSetting.Value;
            this.m_FileType.PageSetting.SeparationNumber = source.FileType.PageSetting.SeparationNumber;
            this.m_FileType.ScanPdfEncryption.ChangePermissionLevel.Default = source.FileType.ScanPdfEncryption.ChangePermissionLevel.Value;
            this.m_FileType.ScanPdfEncryption.EncryptionLevelSetting.Default = source.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value;
            this.m_FileType.ScanPdfEncryption.EncryptionTarget.Default = source.FileType.ScanPdfEncryption.EncryptionTarget.Value;
            this.m_FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword;
            this.m_FileType.ScanPdfEncryption.Extraction.Default = source.FileType.ScanPdfEncryption.Extraction.Value;
            this.m_FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value;
            // For on/off settings the selected object's Value becomes Enable here; for enum
            // settings it becomes Default.
            this.m_FileType.Signature.Enable = source.FileType.Signature.Value;
            this.m_FileType.Signature.SignatureType = source.FileType.Signature.Type;
            this.m_FileType.OutlinePdf.Enable = source.FileType.OutlinePdf.Value;
            this.m_FileType.PdfViewMode.Default = source.FileType.PdfViewMode.Value;
            this.m_FileType.PdfViewMode.PdfViewMode = source.FileType.PdfViewMode.ViewMode;
            this.m_FileType.PdfWebOptimization.Default = source.FileType.PdfWebOptimization.Value;
            this.m_FileType.SearchablePDF.Enable = source.FileType.SearchablePDF.Value;
            this.m_FileType.SearchablePDF.LanguageSelection = source.FileType.SearchablePDF.LanguageSelection;
            this.m_FileType.SearchablePDF.AdjustRotation = source.FileType.SearchablePDF.AdjustRotation;
            this.m_FileType.SearchablePDF.DocumentNameAutoExtraction = source.FileType.SearchablePDF.DocumentNameAutoExtraction;
            this.m_FileType.PDFDocumentProperties.Title = source.FileType.PDFDocumentProperties.Title;
            this.m_FileType.PDFDocumentProperties.CreatedBy = source.FileType.PDFDocumentProperties.CreatedBy;
            this.m_FileType.PDFDocumentProperties.FileNameSetToTitle = source.FileType.PDFDocumentProperties.FileNameSetToTitle;
            this.m_FileType.PDFDocumentProperties.Keyword = source.FileType.PDFDocumentProperties.Keyword;
            this.m_FileType.PDFDocumentProperties.SubTitle = source.FileType.PDFDocumentProperties.SubTitle;
            this.m_FileType.Ocr.Enable = source.FileType.Ocr.Value;
            this.m_FileType.Ocr.LanguageSelection = source.FileType.Ocr.LanguageSelection;
            this.m_FileType.Ocr.AdjustRotation = source.FileType.Ocr.AdjustRotation;
            this.m_FileType.Ocr.OutputMethod = source.FileType.Ocr.OutputMethod;
            this.m_Resolution.Default = source.Resolution.Value;
            // The scan size choice and all three size details are copied, whichever size kind is
            // chosen, so the unused details are carried along unchanged.
            this.m_ScanSize.Default = source.ScanSize.Value;
            this.m_ScanSize.StandardSize = source.ScanSize.StandardSize;
            this.m_ScanSize.PhotoSize = source.ScanSize.PhotoSize;
            this.m_ScanSize.CustomSize = source.ScanSize.CustomSize;
            this.m_OriginalDirection.Default = source.OriginalDirection.Value;
            // Duplex.Default is written here even though its position differs from
            // ToSelectedScanSetting; the order matters only for setters with side effects or
            // checks, such as the color and density setters.
            this.m_Duplex.Default = source.Duplex.Value;
            this.m_BindingPosition.Default = source.BindingPosition.Value;
            this.m_Originals.SettingDetails.LongOriginal = source.Originals.SettingDetails.LongOriginal;
            this.m_Originals.SettingDetails.MixedOriginal = source.Originals.SettingDetails.MixedOriginal;
            this.m_Originals.SettingDetails.ThinPaperOriginal = source.Originals.SettingDetails.ThinPaperOriginal;
            this.m_Originals.SettingDetails.ZFoldedOriginal = source.Originals.SettingDetails.ZFoldedOriginal;
            // Despeckle and BlankPageRemoval are plain bools, so any source value is accepted
            // without a range check.
            this.m_Despeckle.Enable = source.Despeckle.Value;
            this.m_BlankPageRemoval.Enable = source.BlankPageRemoval.Value;
            // BookOriginal's on/off flag and its four detail fields are copied independently;
            // turning the flag off does not clear the details.
            this.m_BookOriginal.Enable = source.BookOriginal.Value;
            this.m_BookOriginal.OutputMethod = source.BookOriginal.OutputMethod;
            this.m_BookOriginal.OpeningMethod = source.BookOriginal.OpeningMethod;
            this.m_BookOriginal.FrameErase = source.BookOriginal.FrameErase;
            this.m_BookOriginal.CenterErase = source.BookOriginal.CenterErase;
            this.m_OriginalType.Default = source.OriginalType.Value;
            this.m_OriginalType.PhotoType = source.OriginalType.PhotoType;
            this.m_BackgroundRemoval.Default = source.BackgroundRemoval.Value;
            this.m_BackgroundRemoval.ManaulLevel = source.BackgroundRemoval.ManaulLevel;
            // BackgroundRemovalTypeListValue goes into the nested BackgroundRemovalType's Default,
            // the reverse of the mapping in ToSelectedScanSetting.
            this.m_BackgroundRemoval.BackgroundRemovalType.Default = source.BackgroundRemoval.BackgroundRemovalTypeListValue;
            // The density setter throws on Undefined. By this point Color, FileType, size, book,
            // type and background values have already been overwritten, so an Undefined density
            // leaves this object holding a mix of new and old values.
            this.m_Density.Default = source.Density.Value;
            // DensityLevel is stored as any int; for example 12 is kept as 12, since the setter
            // does no range check.
            this.m_Density.DensityLevel = source.Density.DensityLevel;
            this.m_SeparateScan.Default = source.SeparateScan.Value;
            this.m_Sharpness.Default = source.Sharpness.Value;
            // DeleteBlankPage's setter also throws on Undefined. Because this is the last step,
            // such a value leaves only this one field at its previous value.
            this.m_DeleteBlankPage.Default = source.DeleteBlankPage.Value;
        }

        /// <summary>
        /// "Enabled" member of ChangeScreenScanSetting variable setter and getter. (True/False)
        /// </summary>
        public bool Enabled
        {
            // Enabled is a plain flag with no side effects; changing it alters nothing in the
            // setting objects or in later conversions.
            get { return this.m_Enabled; }
            set
            {
                this.m_Enabled = value;
            }
        }
        /// <summary>
        /// FileType scan setting member setter and getter.
        /// </summary>
        public ScanFileTypeSetting FileType
        {
            // The getter returns the live FileType object, so a caller's edits to it show up in
            // the next ToSelectedScanSetting call.
            get { return this.m_FileType; }
            set
            {
                // Replacing FileType swaps the object that Parse writes into and
                // ToSelectedScanSetting reads from.
                this.m_FileType = value;
            }
        }
        /// <summary>
        /// Resolution scan setting member setter and getter.
        /// </summary>
        public ScanResolutionSetting Resolution
        {
            get { return this.m_Resolution; }
            set
            {
                this.m_Resolution = value;
            }
        }
        /// <summary>
        /// Color scan setting member setter and getter.
        /// </summary>
        public ScanColorSetting Color
        {
            // Returning the live ScanColorSetting lets callers set Visible, AllowEdit and
            // Selectable directly; these flags are never included in a conversion.
            get { return this.m_Color; }
            set
            {
                // The new ScanColorSetting reference is stored as given, so the caller and this
                // object share it afterwards and edits through either one are seen by both.
                this.m_Color = value;
            }
        }
        /// <summary>
        /// ScanSize scan setting member setter and getter.
        /// </summary>
        public ScanSizeSetting ScanSize
        {
            // ScanSize exposes the object whose choice and size details Parse and
            // ToSelectedScanSetting copy together.
            get { return this.m_ScanSize; }
            set
            {
                this.m_ScanSize = value;
            }
        }
        /// <summary>
        /// OriginalDirection scan setting member setter and getter.
        /// </summary>
        public ScanOriginalDirectionSetting OriginalDirection
        {
            get { return this.m_OriginalDirection; }
            set
            {
                this.m_OriginalDirection = value;
            }
        }
        /// <summary>
        /// Duplex scan setting member setter and getter.
        /// </summary>
        public ScanDuplexSetting Duplex
        {
            // Duplex exposes the live object, so its default choice can be changed here before
            // converting.
            get { return this.m_Duplex; }
            set
            {
                this.m_Duplex = value;
            }
        }
        /// <summary>
        /// Binding position scan setting member setter and getter.
        /// </summary>
        public ScanBindingPositionSetting BindingPosition
        {
            get { return this.m_BindingPosition; }
            set
            {
                this.m_BindingPosition = value;
            }
        }
        /// <summary>
        /// Originals scan setting member setter and getter.
        /// </summary>
        public ScanOriginalsSetting Originals
        {
            get { return this.m_Originals; }
            set
            {
                this.m_Originals = value;
            }
        }
        /// <summary>
        /// The scan Despeckle setting member setter and getter.
        /// </summary>
        public ScanDespeckleSetting Despeckle
        {
            // Despeckle's Enable, not its display flags, is what crosses into SelectedScanSetting.
            get { return this.m_Despeckle; }
            set
            {
                this.m_Despeckle = value;
            }
        }
        /// <summary>
        /// BlankPageRemoval scan setting member setter and getter.
        /// </summary>
        public ScanBlankPageRemovalSetting BlankPageRemoval
        {
            get { return this.m_BlankPageRemoval; }
            set
            {
                this.m_BlankPageRemoval = value;
            }
        }
        /// <summary>
        /// BookOriginal scan setting member setter and getter.
        /// </summary>
        public ScanBookOriginalSetting BookOriginal
        {
            // BookOriginal returns the object whose Enable and four detail fields both conversion
            // methods copy.
            get { return this.m_BookOriginal; }
            set
            {
                this.m_BookOriginal = value;
            }
        }
        /// <summary>
        /// OriginalType scan setting member setter and getter.
        /// </summary>
        public ScanOriginalTypeSetting OriginalType
        {
            get { return this.m_OriginalType; }
            set
            {
                this.m_OriginalType = value;
            }
        }
        /// <summary>
        /// The scan background removal setting member setter and getter.
        /// </summary>
        public ScanBackgroundRemovalSetting BackgroundRemoval
        {
            // BackgroundRemoval holds a nested type setting as well, and that nested object's
            // Default is also part of the conversion.
            get { return this.m_BackgroundRemoval; }
            set
            {
                this.m_BackgroundRemoval = value;
            }
        }
        /// <summary>
        /// Density scan setting member setter and getter.
        /// </summary>
        public ScanDensitySetting Density
        {
            // Density returns the object whose Default and DensityLevel are copied, and that
            // begins at Auto and 5.
            get { return this.m_Density; }
            set
            {
                this.m_Density = value;
            }
        }
        /// <summary>
        /// Separate scan setting member setter and getter.
        /// </summary>
        public ScanSeparateSetting SeparateScan
        {
            get { return this.m_SeparateScan; }
            set
            {
                this.m_SeparateScan = value;
            }
        }
        /// <summary>
        /// The scan Sharpness setting member setter and getter.
        /// </summary>
        public ScanSharpness Sharpness
        {
            // Sharpness is copied only through its Default; its other members stay on this object.
            get { return this.m_Sharpness; }
            set
            {
                this.m_Sharpness = value;
            }
        }
        /// <summary>
        /// Delete Blank Page scan setting member setter and getter.
        /// </summary>
        public ScanDeleteBlankPageSetting DeleteBlankPage
        {
            // DeleteBlankPage returns the object whose Default starts at Valid and rejects
            // Undefined when set.
            get { return this.m_DeleteBlankPage; }
            set
            {
                // As with the other setters, the reference is stored as given, with no check, and
                // later conversions use the new object.
                this.m_DeleteBlankPage = value;
            }
        }
    }
}
