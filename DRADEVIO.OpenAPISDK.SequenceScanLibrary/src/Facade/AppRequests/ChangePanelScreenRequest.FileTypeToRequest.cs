/*
 * Turns one panel-side file-type setting into the nested request object that a screen-change
 * request carries, using the same shape for every item: a Value, a Protect edit state taken from
 * Visible, AllowEdit and GrayOut, and, for visible items, a selection list filled from per-option
 * flags. The file type and page setting come first. Then comes a block that exists only for PDF
 * defaults, and OCR applies to every type. Several steps read back a string the OAPConvert helpers
 * just wrote to the destination, so each such Value must be assigned before its gate. The method
 * is static, reads only its argument and returns a fresh tree.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using System;
using FacadeFileTypeSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.FileTypeSetting;
using FacadeFileTypeSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.FileTypeSelectionItem;
using FacadeFileTypeList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.FileTypeList;
using FacadePageSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PageSetting;
using FacadePdfEncryption = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfEncryption;
using FacadeEncryptionLevelSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionLevelSetting;
using FacadeEncryptionLevelSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionLevelSelectionItem;
using FacadeEncryptionLevelList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionLevelList;
using FacadePrintingAllowedLevelSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelSetting;
using FacadePrintingAllowedLevelSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelSelectionItem;
using FacadePrintingAllowedLevelList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelList;
using FacadeChangePermissionLevelSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelSetting;
using FacadeChangePermissionLevelSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelSelectionItem;
using FacadeChangePermissionLevelList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelList;
using FacadeExtraction = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Extraction;
using FacadeEncryptionTarget = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionTarget;
using FacadeEncryptionType = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionType;
using FacadePassword = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Password;
using FacadeSignature = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Signature;
using FacadeSignatureSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SignatureSelectionItem;
using FacadeSignatureList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SignatureList;
using FacadeOutlinePdf = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OutlinePdf;
using FacadePdfViewModeSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfViewModeSetting;
using FacadePdfViewModeSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfViewModeSelectionItem;
using FacadePdfViewModeList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfViewModeList;
using FacadePdfWebOptimization = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfWebOptimization;
using FacadeSearchablePDF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SearchablePDF;
using FacadeSearchablePDFSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SearchablePDFSelectionItem;
using FacadeSearchablePDFList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SearchablePDFList;
using FacadeFileNameAndPdfDocumentProperties = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PDFDocumentProperties;
using FacadeOcrSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrSetting;
using FacadeOcrSelectionItem = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrSelectionItem;
using FacadeOcrList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrList;
using FacadeOcrSettingDetails = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrSettingDetails;
using FacadeLanguageSelectionList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.LanguageSelectionList;
using FacadeOutputMethodList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OutputMethodList;
using LanguageSelection = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanLanguageSelectionType;
using OutputMethod = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOcrOutputMethodType;
using Signature = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanSignatureType;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public abstract partial class ChangePanelScreenRequest : ScanAppRequest
    {
        /// <summary>
        /// Builds the file-type block of a screen-change request from the panel's file-type
        /// settings. Only source is null-checked. Nested objects it reads (PageSetting,
        /// ScanPdfEncryption and its children, Signature, OutlinePdf, PdfViewMode,
        /// PdfWebOptimization, SearchablePDF, PDFDocumentProperties, Ocr) are dereferenced
        /// directly, so a null one throws NullReferenceException partway through. Every value is
        /// written as the decimal string of an enum's integer value, not as the enum name.
        /// </summary>
        private static FacadeFileTypeSetting ToFileTypeSetting(ScanFileTypeSetting source)
        {
            // The null check runs before the first allocation, so a null source never produces a
            // partly built destination. Because the exception uses nameof, its parameter name
            // stays correct if the parameter is renamed.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The method writes only to this local object and returns it, so each call yields an
            // independent tree that shares no object created here with another request. Members
            // that no branch below assigns keep whatever the facade type gives them by default.
            FacadeFileTypeSetting destination = new FacadeFileTypeSetting();

            // Every setting here uses the same Protect rule. A hidden item gets Hidden. Otherwise
            // AllowEdit wins over GrayOut, so an item with both flags set is sent as Open. GrayOut
            // alone gives ReadClose, and neither flag gives ReadOpen. Keep this precedence when
            // adding a setting, or it will show a different edit state from its siblings.
            if (source.Visible)
            {
                // Each visibility block in this method pairs an if with an else, and the inner
                // chain ends in a plain else, so exactly one of the four Protect values is always
                // assigned. On the hidden branch AllowEdit and GrayOut are never read, so those
                // flags change nothing for a hidden item. Example: Visible false with AllowEdit
                // true gives Hidden, not Open.
                if (source.AllowEdit)
                {
                    // Protect is the decimal text of the ProtectState member's integer value.
                    // Renumbering ProtectState therefore changes what is sent even when the member
                    // names stay the same. The same holds for every enum cast in this method,
                    // including file types, levels, languages and output methods.
                    destination.Protect = ((int)ProtectState.Open).ToString();
                }
                else if (source.GrayOut)
                {
                    destination.Protect = ((int)ProtectState.ReadClose).ToString();
                }
                else
                {
                    // ReadOpen is the fall-through of the chain. A new edit flag on the source
                    // would affect the request only if a branch for it were added here and in
                    // every sibling block that copies this rule.
                    destination.Protect = ((int)ProtectState.ReadOpen).ToString();
                }
                // The selection list is created only for a visible item. When the item is hidden,
                // FileTypeSelectionItem stays null rather than holding an empty list. When it is
                // visible and no type is selectable, the list exists but is empty.
                destination.FileTypeSelectionItem = new FacadeFileTypeSelectionItem();
                // FileTypeList is assigned separately from its container because every Add below
                // dereferences it. Without this assignment the first selectable flag would throw a
                // NullReferenceException.
                destination.FileTypeSelectionItem.FileTypeList = new FacadeFileTypeList();

                // Only an explicit true adds an entry. The order of these checks sets the order of
                // the list, which is not the enum's declaration order. Reordering them changes the
                // request even when the same types are selectable.
                if (source.Selectable.CompactPdf == true)
                {
                    // Writing == true means a nullable flag that holds null counts as not
                    // selectable, while a plain bool flag is used as it is. Each flag is checked
                    // once, so the list never repeats a type and holds at most nine entries.
                    // Example: with only Jpeg and Pdf true, the list holds Jpeg's number followed
                    // by Pdf's, because Jpeg is checked first.
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactPdf).ToString());
                }
                if (source.Selectable.Jpeg == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Jpeg).ToString());
                }
                if (source.Selectable.Pdf == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Pdf).ToString());
                }
                if (source.Selectable.Tiff == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Tiff).ToString());
                }
                if (source.Selectable.PPTX == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.PPTX).ToString());
                }
                if (source.Selectable.Docx == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Docx).ToString());
                }
                if (source.Selectable.Xlsx == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Xlsx).ToString());
                }
                if (source.Selectable.Xps == true)
                {
                    // The source flags are spelled Xps and CompactXps, while the ScanFileType
                    // members are XPS and CompactXPS. A search for either spelling alone misses
                    // the other side of the mapping.
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.XPS).ToString());
                }
                if (source.Selectable.CompactXps == true)
                {
                    destination.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactXPS).ToString());
                }
            }
            else
            {
                destination.Protect = ((int)ProtectState.Hidden).ToString();
            }

            // The default is sent even when the item is hidden, so a hidden file type still
            // carries its value. Nothing here checks that Default is among the selectable types.
            // For example, Default Tiff with only Pdf selectable is sent as is.
            destination.Value = ((int)source.Default).ToString();

            // Page setting is built for every file type, not only PDF, and its value is sent
            // regardless of its visibility.
            destination.PageSetting = new FacadePageSetting();
            // The (int) cast does no range check, so a Default outside ScanPageSettingType's
            // declared members still goes out as its raw number. This page-setting read also
            // happens for non-PDF defaults such as Jpeg or Tiff.
            destination.PageSetting.Value = ((int)source.PageSetting.Default).ToString();
            // SeparationNumber is sent only with PageDivision. For any other page setting it
            // stays unset, even if the source holds a number.
            if (source.PageSetting.Default == ScanPageSettingType.PageDivision)
            {
                // Example: Default PageDivision with SeparationNumber 3 sends SeparationNumber as
                // "3", while the same number with any other Default sends nothing for it. The
                // number is formatted with ToString and is not checked against any range here.
                destination.PageSetting.SeparationNumber = source.PageSetting.SeparationNumber.ToString();
            }

            // Page-setting selectable options are not sent. Only the value, separation number and
            // edit state go into the request.
            if (source.PageSetting.Visible)
            {
                // The page setting reuses the file-type Protect rule but reads PageSetting's own
                // flags. A hidden file type can therefore carry an editable page setting, and an
                // editable file type can carry a hidden one.
                if (source.PageSetting.AllowEdit)
                {
                    destination.PageSetting.Protect = ((int)ProtectState.Open).ToString();
                }
                else if (source.PageSetting.GrayOut)
                {
                    destination.PageSetting.Protect = ((int)ProtectState.ReadClose).ToString();
                }
                else
                {
                    destination.PageSetting.Protect = ((int)ProtectState.ReadOpen).ToString();
                }
            }
            else
            {
                destination.PageSetting.Protect = ((int)ProtectState.Hidden).ToString();
            }

            // Everything up to the end of this block (encryption, signature, outline, view mode,
            // web optimization, searchable PDF and document properties) is produced only when the
            // default type is Pdf or CompactPdf. For any other default these members stay null,
            // even if PDF is in the selectable list. OCR below is outside this block and applies
            // to every type.
            if (source.Default == ScanFileType.Pdf || source.Default == ScanFileType.CompactPdf)
            {
                // PdfEncryption is created as soon as the default is a PDF type, before its switch
                // or visibility is examined, so inside this block it is never left unassigned.
                destination.PdfEncryption = new FacadePdfEncryption();
                // Encryption uses OFFON while every other switch here uses ONOFF. The sub-settings
                // below depend on the exact string this returns, so the two helpers must not be
                // swapped.
                destination.PdfEncryption.Value = OAPConvert.OFFON(source.PdfEncryption);
                // The switch above comes from source.PdfEncryption, while visibility, edit flags
                // and every sub-setting come from source.ScanPdfEncryption. These are separate
                // source members, and nothing here checks them against each other.
                if (source.ScanPdfEncryption.Visible)
                {
                    if (source.ScanPdfEncryption.AllowEdit)
                    {
                        destination.PdfEncryption.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.ScanPdfEncryption.GrayOut)
                    {
                        destination.PdfEncryption.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.PdfEncryption.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }
                }
                else
                {
                    // A hidden encryption item still has its switch value written above. If that
                    // value is "2", the sub-settings below are still built, so hiding encryption
                    // drops neither its sub-settings nor the passwords.
                    destination.PdfEncryption.Protect = ((int)ProtectState.Hidden).ToString();
                }

                // The encryption sub-settings are built only when the converted switch value
                // equals "2". Otherwise EncryptionLevelSetting, PrintingAllowedLevelSetting,
                // ChangePermissionLevelSetting, Extraction, EncryptionTarget and EncryptionType
                // stay null, even though the encryption item itself carries a Protect state.
                if (destination.PdfEncryption.Value == "2")
                {
                    // The six sub-settings are built one after another, and none reads another's
                    // result, so their order here does not change the request. Each object is
                    // created before its fields are written, and the member assignments that
                    // follow depend on that.
                    destination.PdfEncryption.EncryptionLevelSetting = new FacadeEncryptionLevelSetting();
                    // Each sub-setting's value comes from its Default even when that sub-setting
                    // is hidden.
                    destination.PdfEncryption.EncryptionLevelSetting.Value = ((int)source.ScanPdfEncryption.EncryptionLevelSetting.Default).ToString();
                    // Example: Visible false with Default High2 sends High2's number as Value,
                    // Hidden as Protect, and no selection item. Visible true with no flag set
                    // sends the same Value, an edit state and an empty level list.
                    if (source.ScanPdfEncryption.EncryptionLevelSetting.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit)
                        {
                            destination.PdfEncryption.EncryptionLevelSetting.Protect = ((int)ProtectState.Open).ToString();
                        }
                        else if (source.ScanPdfEncryption.EncryptionLevelSetting.GrayOut)
                        {
                            destination.PdfEncryption.EncryptionLevelSetting.Protect = ((int)ProtectState.ReadClose).ToString();
                        }
                        else
                        {
                            destination.PdfEncryption.EncryptionLevelSetting.Protect = ((int)ProtectState.ReadOpen).ToString();
                        }
                        // As with file types, the level list exists only when the level setting is
                        // visible. List order follows these checks: High1, High2, Low.
                        destination.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem = new FacadeEncryptionLevelSelectionItem();
                        // The level list sits two levels down, in
                        // EncryptionLevelSelectionItem.EncryptionLevelList. Both objects are
                        // created before the first Add, so a visible level setting always ends
                        // with a list, possibly empty.
                        destination.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList = new FacadeEncryptionLevelList();
                        // The source flag names HighLevel1, HighLevel2 and LowLevel map to
                        // EncryptionLevel.High1, High2 and Low. Nothing but these lines ties each
                        // pair together, so renaming either side means updating the match here.
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 == true)
                        {
                            destination.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)EncryptionLevel.High1).ToString());
                        }
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 == true)
                        {
                            destination.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)EncryptionLevel.High2).ToString());
                        }
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel == true)
                        {
                            destination.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)EncryptionLevel.Low).ToString());
                        }
                    }
                    else
                    {
                        destination.PdfEncryption.EncryptionLevelSetting.Protect = ((int)ProtectState.Hidden).ToString();
                    }

                    // Printing permission follows the same pattern. The list is built only when
                    // visible, in the order Allow, DoNotAllow, LowResolution.
                    destination.PdfEncryption.PrintingAllowedLevelSetting = new FacadePrintingAllowedLevelSetting();
                    destination.PdfEncryption.PrintingAllowedLevelSetting.Value = ((int)source.ScanPdfEncryption.PrintingAllowedLevelSetting.Default).ToString();
                    // Only the Selectable flags of PrintingAllowedLevelSetting are read for this
                    // list. The encryption-level flags above have no effect on it, so each
                    // permission list is filled on its own.
                    if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible)
                    {
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit)
                        {
                            destination.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)ProtectState.Open).ToString();
                        }
                        else if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut)
                        {
                            destination.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)ProtectState.ReadClose).ToString();
                        }
                        else
                        {
                            destination.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)ProtectState.ReadOpen).ToString();
                        }
                        // Example: with only LowResolution true, the list holds one entry,
                        // LowResolution's number. With Allow and DoNotAllow both true, the list
                        // holds Allow's number and then DoNotAllow's, following the order of the
                        // checks.
                        destination.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem = new FacadePrintingAllowedLevelSelectionItem();
                        destination.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList = new FacadePrintingAllowedLevelList();
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow == true)
                        {
                            destination.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)PrintingAllowedLevel.Allow).ToString());
                        }
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow == true)
                        {
                            // DoNotAllow here is PrintingAllowedLevel.DoNotAllow.
                            // ChangePermissionLevel below has a member with the same name, and the
                            // enum named in the cast decides which number is sent, so a line
                            // copied between the two lists must have its enum changed too.
                            destination.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)PrintingAllowedLevel.DoNotAllow).ToString());
                        }
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution == true)
                        {
                            destination.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)PrintingAllowedLevel.LowResolution).ToString());
                        }
                    }
                    else
                    {
                        destination.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)ProtectState.Hidden).ToString();
                    }

                    // The source member is ChangePermissionLevel but the request member is
                    // ChangePermissionLevelSetting. The list order is Commenting, DoNotAllow,
                    // FormField, PageExtract, PageInsert, PageLayout.
                    destination.PdfEncryption.ChangePermissionLevelSetting = new FacadeChangePermissionLevelSetting();
                    // Value comes from the change-permission Default even when the flags leave
                    // that level unselectable. For example, a Default of PageInsert with only
                    // Commenting selectable still sends PageInsert's number.
                    destination.PdfEncryption.ChangePermissionLevelSetting.Value = ((int)source.ScanPdfEncryption.ChangePermissionLevel.Default).ToString();
                    if (source.ScanPdfEncryption.ChangePermissionLevel.Visible)
                    {
                        if (source.ScanPdfEncryption.ChangePermissionLevel.AllowEdit)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)ProtectState.Open).ToString();
                        }
                        else if (source.ScanPdfEncryption.ChangePermissionLevel.GrayOut)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)ProtectState.ReadClose).ToString();
                        }
                        else
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)ProtectState.ReadOpen).ToString();
                        }
                        destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem = new FacadeChangePermissionLevelSelectionItem();
                        destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList = new FacadeChangePermissionLevelList();
                        // When the item is visible and all six flags are false, the
                        // change-permission list is still created but holds no entry.
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting == true)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.Commenting).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow == true)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.DoNotAllow).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField == true)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.FormField).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract == true)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.PageExtract).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert == true)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.PageInsert).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout == true)
                        {
                            destination.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ChangePermissionLevel.PageLayout).ToString());
                        }
                    }
                    else
                    {
                        destination.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)ProtectState.Hidden).ToString();
                    }

                    // Extraction and encryption target carry only a value and an edit state. No
                    // selectable list is sent for them.
                    destination.PdfEncryption.Extraction = new FacadeExtraction();
                    // Extraction's Default is cast to an integer like the level settings, not
                    // passed through ONOFF like the PDF-level switches. Its Value therefore uses
                    // the enum's numbering rather than ONOFF's strings.
                    destination.PdfEncryption.Extraction.Value = ((int)source.ScanPdfEncryption.Extraction.Default).ToString();
                    // Extraction's visibility is independent of the encryption item's own
                    // visibility, so a visible extraction can sit under a hidden encryption item,
                    // and a hidden one under a visible item.
                    if (source.ScanPdfEncryption.Extraction.Visible)
                    {
                        if (source.ScanPdfEncryption.Extraction.AllowEdit)
                        {
                            destination.PdfEncryption.Extraction.Protect = ((int)ProtectState.Open).ToString();
                        }
                        else if (source.ScanPdfEncryption.Extraction.GrayOut)
                        {
                            destination.PdfEncryption.Extraction.Protect = ((int)ProtectState.ReadClose).ToString();
                        }
                        else
                        {
                            destination.PdfEncryption.Extraction.Protect = ((int)ProtectState.ReadOpen).ToString();
                        }
                    }
                    else
                    {
                        destination.PdfEncryption.Extraction.Protect = ((int)ProtectState.Hidden).ToString();
                    }

                    destination.PdfEncryption.EncryptionTarget = new FacadeEncryptionTarget();
                    // The target's Value is written before its Protect, and neither depends on the
                    // other, so a hidden target still sends the chosen target number.
                    destination.PdfEncryption.EncryptionTarget.Value = ((int)source.ScanPdfEncryption.EncryptionTarget.Default).ToString();
                    if (source.ScanPdfEncryption.EncryptionTarget.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionTarget.AllowEdit)
                        {
                            destination.PdfEncryption.EncryptionTarget.Protect = ((int)ProtectState.Open).ToString();
                        }
                        else if (source.ScanPdfEncryption.EncryptionTarget.GrayOut)
                        {
                            destination.PdfEncryption.EncryptionTarget.Protect = ((int)ProtectState.ReadClose).ToString();
                        }
                        else
                        {
                            destination.PdfEncryption.EncryptionTarget.Protect = ((int)ProtectState.ReadOpen).ToString();
                        }
                    }

                    else
                    {
                        destination.PdfEncryption.EncryptionTarget.Protect = ((int)ProtectState.Hidden).ToString();
                    }

                    // Encryption type has no Value of its own. It carries the two passwords and an
                    // edit state.
                    destination.PdfEncryption.EncryptionType = new FacadeEncryptionType();

                    // The Password container is created even when both source strings are empty or
                    // null. EncryptionType.Password is therefore always present whenever the
                    // sub-settings are built.
                    destination.PdfEncryption.EncryptionType.Password = new FacadePassword();
                    // Passwords are copied as given whenever encryption is on, including when the
                    // encryption-type item is hidden or read-only.
                    destination.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                    // Both strings are assigned without trimming, length checks or conversion. An
                    // empty or null password in the source reaches the request exactly as it is.
                    destination.PdfEncryption.EncryptionType.Password.EncryptedPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;

                    // EncryptionType's Protect is decided after the passwords are copied and does
                    // not gate them. The passwords depend only on the encryption switch checked
                    // above.
                    if (source.ScanPdfEncryption.EncryptionType.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionType.AllowEdit)
                        {
                            destination.PdfEncryption.EncryptionType.Protect = ((int)ProtectState.Open).ToString();
                        }
                        else if (source.ScanPdfEncryption.EncryptionType.GrayOut)
                        {
                            destination.PdfEncryption.EncryptionType.Protect = ((int)ProtectState.ReadClose).ToString();
                        }
                        else
                        {
                            destination.PdfEncryption.EncryptionType.Protect = ((int)ProtectState.ReadOpen).ToString();
                        }
                    }
                    else
                    {
                        destination.PdfEncryption.EncryptionType.Protect = ((int)ProtectState.Hidden).ToString();
                    }
                }

                destination.Signature = new FacadeSignature();
                // Signature, outline, view mode, web optimization and searchable PDF are sent for
                // every PDF default, independent of whether encryption is on.
                destination.Signature.Value = OAPConvert.ONOFF(source.Signature.Enable);
                // Type is sent only when the converted switch equals "1". Otherwise it stays
                // unset, whatever SignatureType holds.
                if (destination.Signature.Value == "1")
                {
                    // Example: if ONOFF gives "1" for Enable and SignatureType is SHA256, Type
                    // carries SHA256's number, and any other ONOFF result leaves Type unassigned.
                    // The chosen type is not checked against the SHA1 and SHA256 flags below, so a
                    // type missing from the list is still sent.
                    destination.Signature.Type = ((int)source.Signature.SignatureType).ToString();
                }
                // The hash list below depends on Visible, not on the switch. A visible signature
                // that is switched off still sends its selectable hashes.
                if (source.Signature.Visible)
                {
                    if (source.Signature.AllowEdit)
                    {
                        destination.Signature.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.Signature.GrayOut)
                    {
                        destination.Signature.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.Signature.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }

                    // The hash list exists only when the signature item is visible. Its order is
                    // SHA1 then SHA256.
                    destination.Signature.SignatureSelectionItem = new FacadeSignatureSelectionItem();
                    // Both signature objects are created before either flag is checked. A visible
                    // signature with neither SHA1 nor SHA256 selectable therefore sends an empty
                    // list.
                    destination.Signature.SignatureSelectionItem.SignatureList = new FacadeSignatureList();

                    if (source.Signature.Selectable.SHA1 == true)
                    {
                        // Signature in this cast is the using alias for ScanSignatureType. It is
                        // neither source.Signature nor the FacadeSignature request type, so the
                        // number comes from the CommonLibrary enum.
                        destination.Signature.SignatureSelectionItem.SignatureList.Add(((int)Signature.SHA1).ToString());
                    }
                    if (source.Signature.Selectable.SHA256 == true)
                    {
                        destination.Signature.SignatureSelectionItem.SignatureList.Add(((int)Signature.SHA256).ToString());
                    }
                }
                else
                {
                    // The hidden path leaves Value, and Type when it was set, as they are. It only
                    // skips the hash list and the non-hidden edit states.
                    destination.Signature.Protect = ((int)ProtectState.Hidden).ToString();
                }

                destination.OutlinePdf = new FacadeOutlinePdf();
                // Outline has no selectable list, only the switch and its edit state.
                destination.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Enable);
                // Outline's Protect comes only from OutlinePdf's own flags. Its switch value above
                // is written whether the item is visible or not.
                if (source.OutlinePdf.Visible)
                {
                    if (source.OutlinePdf.AllowEdit)
                    {
                        destination.OutlinePdf.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.OutlinePdf.GrayOut)
                    {
                        destination.OutlinePdf.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.OutlinePdf.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }
                }
                else
                {
                    destination.OutlinePdf.Protect = ((int)ProtectState.Hidden).ToString();
                }

                // The view-mode object is created before the switch is read. It exists for every
                // PDF default, even when the switch is off and ViewMode stays unset.
                destination.PdfViewModeSetting = new FacadePdfViewModeSetting();
                // Here the switch comes from PdfViewMode.Default, while the chosen mode is a
                // separate field that is sent only when the switch converts to "1".
                destination.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.PdfViewMode.Default);
                // The gate reads the string just stored in PdfViewModeSetting.Value rather than
                // source.PdfViewMode.Default. Moving this check above the assignment would make it
                // test the unassigned value, and ViewMode would be skipped.
                if (destination.PdfViewModeSetting.Value == "1")
                {
                    // The chosen mode is not checked against the two selectable flags, so a mode
                    // that neither flag allows is still sent as its number.
                    destination.PdfViewModeSetting.ViewMode = ((int)source.PdfViewMode.PdfViewMode).ToString();
                }
                // As with the signature, the view-mode list depends on Visible and not on the
                // switch. A visible item that is switched off still sends its selectable modes.
                if (source.PdfViewMode.Visible)
                {
                    if (source.PdfViewMode.AllowEdit)
                    {
                        destination.PdfViewModeSetting.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.PdfViewMode.GrayOut)
                    {
                        destination.PdfViewModeSetting.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.PdfViewModeSetting.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }

                    destination.PdfViewModeSetting.PdfViewModeSelectionItem = new FacadePdfViewModeSelectionItem();
                    destination.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList = new FacadePdfViewModeList();

                    // The source flags PdfOrA_1a and PDFOrA_1b map to ViewMode.PdfAndA_1a and
                    // PdfAndA_1b respectively. Only these two modes can appear in the list.
                    if (source.PdfViewMode.Selectable.PdfOrA_1a == true)
                    {
                        // Example: with both flags true, the list holds PdfAndA_1a's number and
                        // then PdfAndA_1b's. With only PDFOrA_1b true, the list holds one entry.
                        // The mixed casing of PdfOrA_1a and PDFOrA_1b is how the source flags are
                        // spelled.
                        destination.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.Add(((int)ViewMode.PdfAndA_1a).ToString());
                    }
                    if (source.PdfViewMode.Selectable.PDFOrA_1b == true)
                    {
                        destination.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.Add(((int)ViewMode.PdfAndA_1b).ToString());
                    }

                }
                else
                {
                    destination.PdfViewModeSetting.Protect = ((int)ProtectState.Hidden).ToString();
                }

                destination.PdfWebOptimization = new FacadePdfWebOptimization();
                // Web optimization has no selectable list, only the switch and its edit state.
                destination.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Default);
                // Web optimization's switch is read from Default rather than Enable, like the view
                // mode. The source field name therefore differs between switches that are
                // converted the same way.
                if (source.PdfWebOptimization.Visible)
                {
                    if (source.PdfWebOptimization.AllowEdit)
                    {
                        destination.PdfWebOptimization.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.PdfWebOptimization.GrayOut)
                    {
                        destination.PdfWebOptimization.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.PdfWebOptimization.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }
                }
                else
                {
                    destination.PdfWebOptimization.Protect = ((int)ProtectState.Hidden).ToString();
                }

                destination.SearchablePDF = new FacadeSearchablePDF();
                // The value is stored first because the next check reads it back from destination.
                // Swapping the two lines would make the gate test the unassigned value and drop
                // the three detail fields.
                destination.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Enable);
                // Name auto-extraction, rotation adjustment and the chosen language are sent only
                // when searchable PDF converts to "1". When it is off they stay unset.
                if (destination.SearchablePDF.Value == "1")
                {
                    // DocumentNameAutoExtraction and AdjustRotation are each converted with ONOFF,
                    // while LanguageSelection is an enum number, so these three sibling fields use
                    // two encodings. None of them is sent when the switch is off, whatever the
                    // source holds.
                    destination.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                    destination.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                    // The chosen language is not checked against LanguageSelectable, so a language
                    // whose flag is false is still sent as the selection. Example:
                    // LanguageSelection Japanese with only English selectable sends Japanese's
                    // number here and, when the item is visible, English's number in the list.
                    destination.SearchablePDF.LanguageSelection = ((int)source.SearchablePDF.LanguageSelection).ToString();
                }
                // The language list depends on Visible, not on the switch. A visible searchable
                // PDF that is switched off still sends its selectable languages.
                if (source.SearchablePDF.Visible)
                {
                    if (source.SearchablePDF.AllowEdit)
                    {
                        destination.SearchablePDF.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.SearchablePDF.GrayOut)
                    {
                        destination.SearchablePDF.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.SearchablePDF.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }

                    // This language list exists only when searchable PDF is visible. It is built
                    // in the alphabetical order of the flag names, not in enum order, from its own
                    // LanguageSelectable. That set is separate from the OCR one below, so the two
                    // lists can differ.
                    destination.SearchablePDF.SearchablePDFSelectionItem = new FacadeSearchablePDFSelectionItem();
                    // The container and the list are created before the language checks. A visible
                    // searchable PDF with no language flag set therefore sends an empty list.
                    destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList = new FacadeSearchablePDFList();

                    // Thirty-one flags are checked, each once, so the list holds at most 31
                    // entries and never repeats a language. A language added to
                    // ScanLanguageSelectionType is not sent until a check is added here and,
                    // separately, in the OCR list, because both lists are written out in full.
                    if (source.SearchablePDF.LanguageSelectable.Bulgarian == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Bulgarian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Catalan == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Catalan).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.China_Simplified == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.China_Simplified).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Croatia == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Croatia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Czech == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Czech).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Danish == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Danish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Dutch == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Dutch).ToString());
                    }
                    // Example: with only English and Japanese true, the list holds English's
                    // number followed by Japanese's, because English is checked earlier in this
                    // sequence.
                    if (source.SearchablePDF.LanguageSelectable.English == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.English).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Estonian == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Estonian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Finland == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Finland).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.French == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.French).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.German == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.German).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Greece == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Greece).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Guangdong_Traditional == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Guangdong_Traditional).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Hungary == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Hungary).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Italian == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Italian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Japanese == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Japanese).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Korea == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Korea).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.LatvianOrLettish == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.LatvianOrLettish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Lithuanian == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Lithuanian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Norway == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Norway).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Poland == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Poland).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Portugal == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Portugal).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Romania == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Romania).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Russia == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Russia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Slovak == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Slovak).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Slovenia == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Slovenia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Spanish == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Spanish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Sweden == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Sweden).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Turkey == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Turkey).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Ukraine == true)
                    {
                        destination.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)LanguageSelection.Ukraine).ToString());
                    }
                }
                else
                {
                    // A hidden searchable PDF keeps its switch and, when the switch is on, the
                    // three detail fields written above. Only the language list is skipped.
                    destination.SearchablePDF.Protect = ((int)ProtectState.Hidden).ToString();
                }

                // Document properties are copied for every PDF default, whatever their visibility.
                // The text fields are passed through unchanged, and FileNameSetToTitle is
                // converted with ONOFF.
                destination.PDFDocumentProperties = new FacadeFileNameAndPdfDocumentProperties();

                destination.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                destination.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                destination.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                destination.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                // Title is copied alongside FileNameSetToTitle without consulting it, so both the
                // switch and the text go into the request. This method does not decide which of
                // the two takes effect.
                destination.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                // Document properties carry no selectable list, only an edit state.
                if (source.PDFDocumentProperties.Visible)
                {
                    // One Protect covers all five document-property fields, so this request has no
                    // separate edit state for each field.
                    if (source.PDFDocumentProperties.AllowEdit)
                    {
                        destination.PDFDocumentProperties.Protect = ((int)ProtectState.Open).ToString();
                    }
                    else if (source.PDFDocumentProperties.GrayOut)
                    {
                        destination.PDFDocumentProperties.Protect = ((int)ProtectState.ReadClose).ToString();
                    }
                    else
                    {
                        destination.PDFDocumentProperties.Protect = ((int)ProtectState.ReadOpen).ToString();
                    }

                }
                else
                {
                    destination.PDFDocumentProperties.Protect = ((int)ProtectState.Hidden).ToString();
                }
            }

            #region OCR

            // OCR is built for every file type, not only PDF, so OcrSetting is never null in the
            // result.
            destination.OcrSetting = new FacadeOcrSetting();
            // OCR is the only option block after the page setting that is read for every default
            // type. Its switch comes from Ocr.Enable through ONOFF, like the signature and
            // searchable-PDF switches.
            destination.OcrSetting.Value = OAPConvert.ONOFF(source.Ocr.Enable);
            // The gate compares against "1" with ordinary string equality, so any other ONOFF
            // output skips OutputMethod, AdjustRotation and LanguageSelection together. It reads
            // the value stored on the line before, so that assignment must stay first.
            if (destination.OcrSetting.Value == "1")
            {
                // Output method is sent whenever OCR converts to "1". Rotation adjustment and
                // language are added only for PPTX, Docx or Xlsx defaults. For PDF or image
                // defaults those two stay unset even with OCR on.
                destination.OcrSetting.OutputMethod = ((int)source.Ocr.OutputMethod).ToString();
                // Example: Default Docx with the switch at "1" sends OutputMethod, AdjustRotation
                // and LanguageSelection. Default Pdf with the same switch sends only OutputMethod,
                // so within this method a Pdf default's language can appear only under
                // SearchablePDF.
                if (source.Default == ScanFileType.PPTX
                 || source.Default == ScanFileType.Docx
                 || source.Default == ScanFileType.Xlsx)
                {
                    // This AdjustRotation is OCR's own flag, read from source.Ocr, and is separate
                    // from SearchablePDF.AdjustRotation. The two can hold different values in one
                    // request.
                    destination.OcrSetting.AdjustRotation = OAPConvert.ONOFF(source.Ocr.AdjustRotation);
                    // As elsewhere, the chosen OCR language and output method are not checked
                    // against their selectable flags. Either may name an option that is absent
                    // from the lists built below.
                    destination.OcrSetting.LanguageSelection = ((int)source.Ocr.LanguageSelection).ToString();
                }
            }
            // When OCR is hidden, neither the language list nor the output-method list is sent.
            if (source.Ocr.Visible)
            {
                // OCR's lists depend on Visible and not on the switch. OCR that is off but visible
                // still sends both its language list and its output-method list, while the chosen
                // values above stay unset.
                if (source.Ocr.AllowEdit)
                {
                    destination.OcrSetting.Protect = ((int)ProtectState.Open).ToString();
                }
                else if (source.Ocr.GrayOut)
                {
                    destination.OcrSetting.Protect = ((int)ProtectState.ReadClose).ToString();
                }
                else
                {
                    destination.OcrSetting.Protect = ((int)ProtectState.ReadOpen).ToString();
                }

                // The selection item nests one OcrSettingDetails that holds both lists. The whole
                // chain is created before any entry is added, so both lists exist even when all
                // flags are false.
                destination.OcrSetting.OcrSelectionItem = new FacadeOcrSelectionItem();
                // OcrSelectionItem, OcrList and OcrSettingDetails form a three-step chain. Each
                // Add below walks the whole chain, so a link created later than the Adds would
                // make the first Add throw.
                destination.OcrSetting.OcrSelectionItem.OcrList = new FacadeOcrList();
                // OcrList.OcrSettingDetails is a single member assigned once, not a collection.
                // Both the language list and the output-method list hang off that one object.
                destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails = new FacadeOcrSettingDetails();

                destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList = new FacadeLanguageSelectionList();

                // The OCR language list uses the same alphabetical check order as the
                // searchable-PDF list, but reads Ocr.LanguageSelectable.
                if (source.Ocr.LanguageSelectable.Bulgarian == true)
                {
                    // Example: with only French true in Ocr.LanguageSelectable and only German
                    // true in SearchablePDF.LanguageSelectable, a visible PDF default sends
                    // French's number here and German's number in the searchable-PDF list.
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Bulgarian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Catalan == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Catalan).ToString());
                }
                if (source.Ocr.LanguageSelectable.China_Simplified == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.China_Simplified).ToString());
                }
                if (source.Ocr.LanguageSelectable.Croatia == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Croatia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Czech == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Czech).ToString());
                }
                if (source.Ocr.LanguageSelectable.Danish == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Danish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Dutch == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Dutch).ToString());
                }
                if (source.Ocr.LanguageSelectable.English == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.English).ToString());
                }
                if (source.Ocr.LanguageSelectable.Estonian == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Estonian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Finland == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Finland).ToString());
                }
                if (source.Ocr.LanguageSelectable.French == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.French).ToString());
                }
                if (source.Ocr.LanguageSelectable.German == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.German).ToString());
                }
                if (source.Ocr.LanguageSelectable.Greece == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Greece).ToString());
                }
                if (source.Ocr.LanguageSelectable.Guangdong_Traditional == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Guangdong_Traditional).ToString());
                }
                if (source.Ocr.LanguageSelectable.Hungary == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Hungary).ToString());
                }
                if (source.Ocr.LanguageSelectable.Italian == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Italian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Japanese == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Japanese).ToString());
                }
                if (source.Ocr.LanguageSelectable.Korea == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Korea).ToString());
                }
                if (source.Ocr.LanguageSelectable.LatvianOrLettish == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.LatvianOrLettish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Lithuanian == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Lithuanian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Norway == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Norway).ToString());
                }
                if (source.Ocr.LanguageSelectable.Poland == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Poland).ToString());
                }
                if (source.Ocr.LanguageSelectable.Portugal == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Portugal).ToString());
                }
                if (source.Ocr.LanguageSelectable.Romania == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Romania).ToString());
                }
                if (source.Ocr.LanguageSelectable.Russia == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Russia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Slovak == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Slovak).ToString());
                }
                if (source.Ocr.LanguageSelectable.Slovenia == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Slovenia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Spanish == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Spanish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Sweden == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Sweden).ToString());
                }
                if (source.Ocr.LanguageSelectable.Turkey == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Turkey).ToString());
                }
                if (source.Ocr.LanguageSelectable.Ukraine == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)LanguageSelection.Ukraine).ToString());
                }

                // The output-method list is attached after the language entries. The two lists do
                // not read each other, so this assignment only has to come before its first Add.
                destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList = new FacadeOutputMethodList();

                // The output-method order is ImagePriority, TextPriority, ImageAndText, TextOnly.
                // This follows the checks below, not the enum.
                if (source.Ocr.OutputMethodSelectable.ImagePriority == true)
                {
                    // Each output-method flag is checked once, so the list holds at most four
                    // entries and never repeats one. Example: with TextOnly and ImagePriority
                    // true, the list holds ImagePriority's number first and then TextOnly's.
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)OutputMethod.ImagePriority).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.TextPriority == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)OutputMethod.TextPriority).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.ImageAndText == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)OutputMethod.ImageAndText).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.TextOnly == true)
                {
                    destination.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)OutputMethod.TextOnly).ToString());
                }
            }
            else
            {
                // Hiding OCR affects only Protect and the lists. OcrSetting.Value is kept, and so
                // are OutputMethod, AdjustRotation and LanguageSelection when the switch set them
                // above.
                destination.OcrSetting.Protect = ((int)ProtectState.Hidden).ToString();
            }
            #endregion

            // At this point OcrSetting, PageSetting, Value and Protect are always set, while the
            // PDF members exist only for Pdf and CompactPdf defaults. Callers reading the result
            // must allow for those members being absent.
            return destination;
        }
    }
}
