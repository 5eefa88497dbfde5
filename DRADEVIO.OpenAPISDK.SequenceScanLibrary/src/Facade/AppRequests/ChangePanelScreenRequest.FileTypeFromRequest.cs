/*
 * Turns one file-type block of a change-screen request, in which every value is text, into a new
 * panel ScanFileTypeSetting. A single private static method reads the source in a fixed order. It
 * starts with the item's Protect and Default and the selectable formats. Then come page splitting,
 * PDF encryption with its sub-items, signature, outline PDF, view mode, web optimisation,
 * searchable PDF, document properties and OCR. Most blocks clear their selectable flags, convert
 * Value through TryParse and Enum.IsDefined or through ONOFF or OFFON, apply the Protect code, and
 * then switch flags back on from a code list. Nothing is kept between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Base classs of request class for DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests.ChangePanelScreenRequest.
    /// </summary>
    /// <remarks>
    /// this class is
    /// <list type="bullet">
    /// <item><description>A base class of request class.</description></item>
    /// <item><description>A class which inherits DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests.ScanAppRequest class.</description></item>
    /// <item><description>An abstract class which is not creatable.</description></item>
    /// </list>
    /// </remarks>
    public abstract partial class ChangePanelScreenRequest : ScanAppRequest
    {
        /// <summary>
        /// Convert from a FileTypeSetting to a DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting
        /// </summary>
        /// <param name="source">FileTypeSetting</param>
        /// <returns>Converted ScanFileTypeSetting</returns>
        private static ScanFileTypeSetting ToScanFileTypeSetting(FileTypeSetting source)
        {
            // Converts one FileTypeSetting into a fresh ScanFileTypeSetting. Every numeric field
            // arrives as a string, and each nested block is copied only when it is non-null. Any
            // field left null keeps whatever the ScanFileTypeSetting constructor put there.
            if (source == null) {
                // A null source is rejected before any target object exists. The parameter name is
                // given as the literal string "source", so it has to be kept in step with the
                // parameter by hand.
                throw new ArgumentNullException("source");
            }
            // Every nested object written below, such as Selectable, PageSetting,
            // ScanPdfEncryption, Signature, SearchablePDF and Ocr, is dereferenced with no null
            // check. Each one must therefore already exist on a new ScanFileTypeSetting, because a
            // null one would throw NullReferenceException at its first write. Any exception thrown
            // later leaves this half-filled local object unreachable, so a caller never sees a
            // partial result.
            ScanFileTypeSetting scanFileTypeSetting = new ScanFileTypeSetting();
            // Every file format starts out not selectable. Only the codes listed in FileTypeList
            // switch a format back on, so a format missing from the list stays hidden from the
            // panel's choices. Leaving out this reset would let constructor defaults leak through
            // as selectable formats.
            scanFileTypeSetting.Selectable.CompactPdf = false;
            scanFileTypeSetting.Selectable.Pdf = false;
            scanFileTypeSetting.Selectable.Jpeg = false;
            scanFileTypeSetting.Selectable.Tiff = false;
            scanFileTypeSetting.Selectable.PPTX = false;
            scanFileTypeSetting.Selectable.Docx = false;
            scanFileTypeSetting.Selectable.Xlsx = false;
            scanFileTypeSetting.Selectable.CompactXps = false;
            // Nine flags are cleared here, and the format switch below has one case for each of
            // them. A new format flag needs both a reset line and a case.
            scanFileTypeSetting.Selectable.Xps = false;
            // Protect uses one code scheme in every block of this method. 1 hides the item and
            // blocks editing. 2 shows it read-only and not grayed. 3 shows it read-only and
            // grayed. 4 shows it editable. Any other number matches no case, so the visibility,
            // edit and gray-out flags keep their previous values. Cases 1 and 4 never touch
            // GrayOut. int.Parse throws a FormatException for non-numeric text and an
            // OverflowException for a value outside the int range, which aborts the whole
            // conversion.
            if (source.Protect != null) {
                // int.Parse accepts surrounding whitespace and a leading sign, so " 3 " acts as 3,
                // while "-1" parses and then matches no case. A null Protect skips the switch
                // entirely, leaving all three flags as the constructor set them.
                switch (int.Parse(source.Protect)) {
                case 1:
                    scanFileTypeSetting.AllowEdit = false;
                    scanFileTypeSetting.Visible = false;
                    break;
                case 2:
                    scanFileTypeSetting.AllowEdit = false;
                    scanFileTypeSetting.Visible = true;
                    scanFileTypeSetting.GrayOut = false;
                    break;
                // Example: Protect "3" yields AllowEdit false, Visible true and GrayOut true, and
                // it is the only code that sets GrayOut to true.
                case 3:
                    scanFileTypeSetting.AllowEdit = false;
                    scanFileTypeSetting.Visible = true;
                    scanFileTypeSetting.GrayOut = true;
                    break;
                // Because case 4 leaves GrayOut alone, a GrayOut value already on the target stays
                // in place next to an editable, visible item.
                case 4:
                    scanFileTypeSetting.AllowEdit = true;
                    scanFileTypeSetting.Visible = true;
                    break;
                }
            }
            // This one variable receives every TryParse result below. Each block assigns it again
            // before reading it, so the order of the blocks does not matter for this variable.
            int value;
            // An unparsable string and a number that is not defined in ScanFileType both give the
            // sentinel (ScanFileType)(-1), never an exception. For example, "1" becomes value 1 if
            // that member is defined, while "abc" or "99" both give -1. A null Value also fails
            // TryParse and gives -1, so Default is always assigned here.
            if (int.TryParse(source.Value, out value)) {
                // Enum.IsDefined is passed a boxed int, which must match ScanFileType's underlying
                // type, or it throws ArgumentException instead of returning false. It also accepts
                // only declared values. If the members were 1 and 2, the value 3 would give false
                // even though 1 | 2 equals 3.
                if (Enum.IsDefined(typeof(ScanFileType), value)) {
                    scanFileTypeSetting.Default = (ScanFileType)value;
                } else {
                    // The same -1 is written for an undeclared number and, in the else branch
                    // below, for text that is not a number, so afterwards the two causes cannot be
                    // told apart.
                    scanFileTypeSetting.Default = (ScanFileType)(-1);
                }
            } else {
                // On failure TryParse sets value to 0, but that 0 is never used, because this
                // branch writes the sentinel directly.
                scanFileTypeSetting.Default = (ScanFileType)(-1);
            }
            // ArraySize is compared as a string, so the list is skipped only when it is exactly
            // "0". When ArraySize is anything else, the FileType entries are walked whatever their
            // count.
            if (source.FileTypeSelectionItem != null && source.FileTypeSelectionItem.FileTypeList != null
                    && source.FileTypeSelectionItem.FileTypeList.ArraySize != "0") {
                // Each entry turns on one format flag, so duplicate entries are harmless. Codes
                // with no case below, for example 5, 6 or 7, are ignored. A non-numeric entry
                // makes int.Parse throw, and the flags set before it stay set on an object that is
                // never returned.
                foreach (string str in source.FileTypeSelectionItem.FileTypeList.FileType) {
                    // A null ArraySize, "00" or " 0" is not the text "0", so the list is still
                    // walked. A null FileType collection then makes foreach throw
                    // NullReferenceException, and a null entry inside it makes int.Parse throw
                    // ArgumentNullException. Example: ArraySize "1" with entries "1" and "3" still
                    // selects both Pdf and Jpeg.
                    switch (int.Parse(str)) {
                    // The codes are not in numeric order. Code 1 is Pdf, 2 is CompactPdf, 3 is
                    // Jpeg, 4 is Tiff, 8 is PPTX, 9 is Docx, 10 is Xlsx, 11 is Xps and 12 is
                    // CompactXps.
                    case 2:
                        // Example: entries "2" and "12" select CompactPdf and CompactXps, and the
                        // other seven formats stay false from the reset.
                        scanFileTypeSetting.Selectable.CompactPdf = true;
                        break;
                    case 3:
                        scanFileTypeSetting.Selectable.Jpeg = true;
                        break;
                    case 1:
                        scanFileTypeSetting.Selectable.Pdf = true;
                        break;
                    case 4:
                        scanFileTypeSetting.Selectable.Tiff = true;
                        break;
                    case 8:
                        scanFileTypeSetting.Selectable.PPTX = true;
                        break;
                    case 9:
                        scanFileTypeSetting.Selectable.Docx = true;
                        break;
                    case 10:
                        scanFileTypeSetting.Selectable.Xlsx = true;
                        break;
                    case 11:
                        scanFileTypeSetting.Selectable.Xps = true;
                        break;
                    case 12:
                        scanFileTypeSetting.Selectable.CompactXps = true;
                        break;
                    }
                }
            }
            // The page-splitting block is copied only when PageSetting is present. Otherwise
            // PageSetting keeps its constructor defaults.
            if (source.PageSetting != null) {
                // Unlike the top-level Default, this Default is assigned only when Value is
                // non-null. A missing Value keeps the constructor's default. An unparsable or
                // undefined value gives the sentinel -1.
                if (source.PageSetting.Value != null) {
                    // Example: Value "2" sets Default to the member with value 2 if
                    // ScanPageSettingType declares it, and Value "two" sets -1.
                    if (int.TryParse(source.PageSetting.Value, out value)) {
                        if (Enum.IsDefined(typeof(ScanPageSettingType), value)) {
                            scanFileTypeSetting.PageSetting.Default = (ScanPageSettingType)value;
                        } else {
                            scanFileTypeSetting.PageSetting.Default = (ScanPageSettingType)(-1);
                        }
                    } else {
                        scanFileTypeSetting.PageSetting.Default = (ScanPageSettingType)(-1);
                    }
                }
                // SeparationNumber uses int.Parse with no range check. It accepts zero or a
                // negative number as given, and throws on non-numeric text.
                if (source.PageSetting.SeparationNumber != null) {
                    // Example: "0" stores 0 and "-5" stores -5 as given, while "2.5" throws
                    // FormatException because int.Parse takes no decimal point.
                    scanFileTypeSetting.PageSetting.SeparationNumber = int.Parse(source.PageSetting.SeparationNumber);
                }
                // The same four Protect codes apply here and control only the page-setting item.
                // The visibility of the outer file-type item is unaffected.
                if (source.PageSetting.Protect != null) {
                    // A Protect here that parses but is not 1 to 4 leaves the page-setting flags
                    // untouched. One that does not parse throws after Default and SeparationNumber
                    // have already been written to the local object, which is then never returned.
                    switch (int.Parse(source.PageSetting.Protect)) {
                    case 1:
                        scanFileTypeSetting.PageSetting.AllowEdit = false;
                        scanFileTypeSetting.PageSetting.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.PageSetting.AllowEdit = false;
                        scanFileTypeSetting.PageSetting.Visible = true;
                        scanFileTypeSetting.PageSetting.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.PageSetting.AllowEdit = false;
                        scanFileTypeSetting.PageSetting.Visible = true;
                        scanFileTypeSetting.PageSetting.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.PageSetting.AllowEdit = true;
                        scanFileTypeSetting.PageSetting.Visible = true;
                        break;
                    }
                }
            }

            // Every PDF encryption sub-item is filled only when PdfEncryption is present. Each
            // sub-item is then further guarded by its own null check.
            if (source.PdfEncryption != null) {
                // The encryption on/off value goes to the top-level PdfEncryption property, while
                // every sub-item below goes to ScanPdfEncryption, and both are filled from this
                // one source block.
                if (source.PdfEncryption.Value != null) {
                    // OFFON converts the on/off string for encryption. The other on/off fields in
                    // this method use ONOFF, so keep each field paired with its own converter.
                    scanFileTypeSetting.PdfEncryption = OAPConvert.OFFON(source.PdfEncryption.Value);
                }
                // Protect here sets the flags of ScanPdfEncryption itself. The PdfEncryption flag
                // set above is a separate field and is not changed by this switch.
                if (source.PdfEncryption.Protect != null) {
                    // Each sub-item below has its own Protect. Hiding ScanPdfEncryption here with
                    // code 1 does not change the Visible flags of its level, printing, extraction,
                    // target, permission or type items.
                    switch (int.Parse(source.PdfEncryption.Protect)) {
                    case 1:
                        scanFileTypeSetting.ScanPdfEncryption.AllowEdit = false;
                        scanFileTypeSetting.ScanPdfEncryption.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.ScanPdfEncryption.AllowEdit = false;
                        scanFileTypeSetting.ScanPdfEncryption.Visible = true;
                        scanFileTypeSetting.ScanPdfEncryption.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.ScanPdfEncryption.AllowEdit = false;
                        scanFileTypeSetting.ScanPdfEncryption.Visible = true;
                        scanFileTypeSetting.ScanPdfEncryption.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.ScanPdfEncryption.AllowEdit = true;
                        scanFileTypeSetting.ScanPdfEncryption.Visible = true;
                        break;
                    }
                }
                // The level choices are cleared only when an EncryptionLevelSetting block exists.
                // When the block is absent, the constructor's selectable levels stay in place.
                if (source.PdfEncryption.EncryptionLevelSetting != null) {
                    // The reset runs as soon as the block exists, even when its Value, Protect and
                    // list are all null. An EncryptionLevelSetting element with no children
                    // therefore leaves no level selectable.
                    scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 = false;
                    scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 = false;
                    scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel = false;
                    // A null Value keeps the existing Default. A non-numeric value or a value not
                    // defined in ScanEncryptionLevelType gives the sentinel -1.
                    if (source.PdfEncryption.EncryptionLevelSetting.Value != null) {
                        // Default is not checked against the Selectable flags, so Value can set a
                        // default level even when the list turns only LowLevel on.
                        if (int.TryParse(source.PdfEncryption.EncryptionLevelSetting.Value, out value)) {
                            if (Enum.IsDefined(typeof(ScanEncryptionLevelType), value)) {
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)value;
                            } else {
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)(-1);
                            }
                        } else {
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)(-1);
                        }
                    }
                    // This Protect changes only EncryptionLevelSetting's own flags, not those of
                    // ScanPdfEncryption set just above.
                    if (source.PdfEncryption.EncryptionLevelSetting.Protect != null) {
                        switch (int.Parse(source.PdfEncryption.EncryptionLevelSetting.Protect)) {
                        case 1:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Visible = false;
                            break;
                        case 2:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.GrayOut = false;
                            break;
                        case 3:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.GrayOut = true;
                            break;
                        case 4:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                            break;
                        }
                    }
                    // An ArraySize of exactly "0" leaves all three levels unselectable after the
                    // reset above.
                    if (source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem != null
                            && source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList != null
                            && source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.ArraySize != "0") {
                        // As with the format list, a null EncryptionLevel collection under an
                        // ArraySize other than "0" makes foreach throw NullReferenceException.
                        foreach (string str in source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.EncryptionLevel) {
                            // Code 1 is LowLevel, 2 is HighLevel1 and 3 is HighLevel2. Other codes
                            // are ignored, and duplicates only set the same flag again.
                            switch (int.Parse(str)) {
                            // Example: entries "3" and "1" turn on HighLevel2 and LowLevel, and
                            // HighLevel1 stays false from the reset.
                            case 1:
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel = true;
                                break;
                            case 2:
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 = true;
                                break;
                            case 3:
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 = true;
                                break;
                            }
                        }
                    }
                }
                // The three printing choices are reset first, so only the listed codes become
                // selectable.
                if (source.PdfEncryption.PrintingAllowedLevelSetting != null) {
                    // As with the encryption level, these three flags are cleared whenever the
                    // block exists, even when no list sits under it.
                    scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow = false;
                    scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution = false;
                    scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow = false;
                    // A null Value keeps the existing Default. A bad or undefined value gives
                    // ScanPrintingAllowedLevelType -1.
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Value != null) {
                        // Example: Value "x" fails TryParse and sets -1, whereas a missing Value
                        // leaves Default untouched.
                        if (int.TryParse(source.PdfEncryption.PrintingAllowedLevelSetting.Value, out value)) {
                            if (Enum.IsDefined(typeof(ScanPrintingAllowedLevelType), value)) {
                                scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)value;
                            } else {
                                scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)(-1);
                            }
                        } else {
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)(-1);
                        }
                    }
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Protect != null) {
                        switch (int.Parse(source.PdfEncryption.PrintingAllowedLevelSetting.Protect)) {
                        case 1:
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = false;
                            break;
                        case 2:
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut = false;
                            break;
                        case 3:
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut = true;
                            break;
                        case 4:
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = true;
                            scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                            break;
                        }
                    }
                    // All three steps of this path must be non-null and ArraySize must differ from
                    // "0". Otherwise the three printing flags stay false after the reset.
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem != null
                            && source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList != null
                            && source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.ArraySize != "0") {
                        // Code 1 is DoNotAllow, 2 is LowResolution and 3 is Allow. This is the
                        // reverse of the order in which the flags are reset above.
                        foreach (string str in source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.PrintingAllowedLevel) {
                            // Example: entries "1", "1" and "2" turn on DoNotAllow and
                            // LowResolution. The repeated "1" only sets DoNotAllow again, and
                            // Allow stays false.
                            switch (int.Parse(str)) {
                            case 1:
                                scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow = true;
                                break;
                            case 2:
                                scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution = true;
                                break;
                            case 3:
                                scanFileTypeSetting.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow = true;
                                break;
                            }
                        }
                    }
                }
                // Extraction has no list of choices, only a Default and the Protect flags. A
                // missing Value keeps the existing Default.
                if (source.PdfEncryption.Extraction != null) {
                    if (source.PdfEncryption.Extraction.Value != null) {
                        // Example: a Value that parses to a number ScanExtractionType does not
                        // declare gives -1, the same result as non-numeric text.
                        if (int.TryParse(source.PdfEncryption.Extraction.Value, out value)) {
                            if (Enum.IsDefined(typeof(ScanExtractionType), value)) {
                                scanFileTypeSetting.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)value;
                            } else {
                                scanFileTypeSetting.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)(-1);
                            }
                        } else {
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)(-1);
                        }
                    }
                    if (source.PdfEncryption.Extraction.Protect != null) {
                        switch (int.Parse(source.PdfEncryption.Extraction.Protect)) {
                        case 1:
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.Visible = false;
                            break;
                        case 2:
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.GrayOut = false;
                            break;
                        case 3:
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.GrayOut = true;
                            break;
                        case 4:
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.AllowEdit = true;
                            scanFileTypeSetting.ScanPdfEncryption.Extraction.Visible = true;
                            break;
                        }
                    }
                }
                // EncryptionTarget follows the Extraction shape: no flags are cleared on entry,
                // and only Default and the Protect flags change.
                if (source.PdfEncryption.EncryptionTarget != null) {
                    if (source.PdfEncryption.EncryptionTarget.Value != null) {
                        // Example: "abc" sets Default to -1, and a null Value leaves it as the
                        // constructor set it.
                        if (int.TryParse(source.PdfEncryption.EncryptionTarget.Value, out value)) {
                            if (Enum.IsDefined(typeof(ScanEncryptionTargetType), value)) {
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)value;
                            } else {
                                scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)(-1);
                            }
                        } else {
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)(-1);
                        }
                    }
                    // The same four Protect codes apply to the encryption-target item.
                    if (source.PdfEncryption.EncryptionTarget.Protect != null) {
                        switch (int.Parse(source.PdfEncryption.EncryptionTarget.Protect)) {
                        case 1:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Visible = false;
                            break;
                        case 2:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.GrayOut = false;
                            break;
                        case 3:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.GrayOut = true;
                            break;
                        case 4:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.AllowEdit = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionTarget.Visible = true;
                            break;
                        }
                    }
                }
                // The source's ChangePermissionLevelSetting fills the target's
                // ChangePermissionLevel, whose name differs. All six permission choices are
                // cleared before the list is read.
                if (source.PdfEncryption.ChangePermissionLevelSetting != null) {
                    // The six flags are cleared in a different order from the codes 1 to 6 in the
                    // switch below, so a new permission flag has to be matched by name in both
                    // places.
                    scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting = false;
                    scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow = false;
                    scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract = false;
                    scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField = false;
                    scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert = false;
                    scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout = false;
                    // A null Value keeps the existing Default. An unparsable or undefined value
                    // gives ScanChangePermissionLevelType -1.
                    if (source.PdfEncryption.ChangePermissionLevelSetting.Value != null) {
                        // Default here can name a permission that the list leaves unselectable,
                        // because nothing cross-checks the two.
                        if (int.TryParse(source.PdfEncryption.ChangePermissionLevelSetting.Value, out value)) {
                            if (Enum.IsDefined(typeof(ScanChangePermissionLevelType), value)) {
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)value;
                            } else {
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)(-1);
                            }
                        } else {
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)(-1);
                        }
                    }
                    if (source.PdfEncryption.ChangePermissionLevelSetting.Protect != null) {
                        switch (int.Parse(source.PdfEncryption.ChangePermissionLevelSetting.Protect)) {
                        case 1:
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Visible = false;
                            break;
                        case 2:
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.GrayOut = false;
                            break;
                        case 3:
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.GrayOut = true;
                            break;
                        case 4:
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = true;
                            scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                            break;
                        }
                    }
                    // If any step of this path is missing or ArraySize is "0", all six permission
                    // flags stay false after the reset above.
                    if (source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem != null
                            && source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList != null
                            && source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.ArraySize != "0") {
                        foreach (string str in source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.ChangePermissionLevel) {
                            // Code 1 is DoNotAllow, 2 is PageInsert, 3 is Commenting, 4 is
                            // PageExtract, 5 is FormField and 6 is PageLayout. Unknown codes are
                            // skipped.
                            switch (int.Parse(str)) {
                            // Example: entries "2" and "5" make only PageInsert and FormField
                            // selectable, and the other four stay false from the reset.
                            case 1:
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow = true;
                                break;
                            case 2:
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert = true;
                                break;
                            case 3:
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting = true;
                                break;
                            case 4:
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract = true;
                                break;
                            case 5:
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField = true;
                                break;
                            case 6:
                                scanFileTypeSetting.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout = true;
                                break;
                            }
                        }
                    }
                }
                // The password strings are copied as references, with no validation or
                // transformation. Each one is written only when it is non-null, so a missing
                // password keeps the target's existing value.
                if (source.PdfEncryption.EncryptionType != null) {
                    // The source nests the passwords under EncryptionType.Password and the target
                    // nests them under EncryptionType.ScanEncryptionPassword. A null Password
                    // object skips both copies.
                    if (source.PdfEncryption.EncryptionType.Password != null) {
                        if (source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword != null) {
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword = source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                        }
                        if (source.PdfEncryption.EncryptionType.Password.EncryptedPassword != null) {
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword = source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                        }
                    }
                    // The same four Protect codes apply to the encryption-type item.
                    if (source.PdfEncryption.EncryptionType.Protect != null) {
                        // EncryptionType has no Value conversion in this method, so only the two
                        // passwords and these Protect flags are taken from it.
                        switch (int.Parse(source.PdfEncryption.EncryptionType.Protect)) {
                        case 1:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.Visible = false;
                            break;
                        case 2:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.GrayOut = false;
                            break;
                        case 3:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.Visible = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.GrayOut = true;
                            break;
                        case 4:
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.AllowEdit = true;
                            scanFileTypeSetting.ScanPdfEncryption.EncryptionType.Visible = true;
                            break;
                        }
                    }
                }
            }

            // Both hash choices are cleared first, so only the codes listed in SignatureList stay
            // selectable.
            if (source.Signature != null) {
                // Without a Signature block, SHA1 and SHA256 keep their constructor values. With
                // one, even a block with no children leaves both false unless the list turns them
                // on.
                scanFileTypeSetting.Signature.Selectable.SHA1 = false;
                scanFileTypeSetting.Signature.Selectable.SHA256 = false;
                if (source.Signature.Value != null) {
                    // Enable comes from ONOFF applied to the signature's own Value.
                    scanFileTypeSetting.Signature.Enable = OAPConvert.ONOFF(source.Signature.Value);
                }
                // SignatureType comes from the source's Type field, not from Value. Nothing checks
                // it against the selectable hashes, so it can name a type the list leaves off.
                if (source.Signature.Type != null) {
                    // Example: Type "7" sets SignatureType to 7 only when ScanSignatureType
                    // declares 7, and otherwise it is -1.
                    if (int.TryParse(source.Signature.Type, out value)) {
                        if (Enum.IsDefined(typeof(ScanSignatureType), value)) {
                            scanFileTypeSetting.Signature.SignatureType = (ScanSignatureType)value;
                        } else {
                            scanFileTypeSetting.Signature.SignatureType = (ScanSignatureType)(-1);
                        }
                    } else {
                        scanFileTypeSetting.Signature.SignatureType = (ScanSignatureType)(-1);
                    }
                }
                // The same four Protect codes apply to the signature item.
                if (source.Signature.Protect != null) {
                    switch (int.Parse(source.Signature.Protect)) {
                    case 1:
                        scanFileTypeSetting.Signature.AllowEdit = false;
                        scanFileTypeSetting.Signature.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.Signature.AllowEdit = false;
                        scanFileTypeSetting.Signature.Visible = true;
                        scanFileTypeSetting.Signature.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.Signature.AllowEdit = false;
                        scanFileTypeSetting.Signature.Visible = true;
                        scanFileTypeSetting.Signature.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.Signature.AllowEdit = true;
                        scanFileTypeSetting.Signature.Visible = true;
                        break;
                    }
                }
                // If SignatureSelectionItem or SignatureList is missing, or ArraySize is "0", both
                // hash flags stay false after the reset.
                if (source.Signature.SignatureSelectionItem != null
                        && source.Signature.SignatureSelectionItem.SignatureList != null
                        && source.Signature.SignatureSelectionItem.SignatureList.ArraySize != "0") {
                    foreach (string str in source.Signature.SignatureSelectionItem.SignatureList.SignatureType) {
                        // Code 1 enables SHA1 and code 2 enables SHA256. Other codes leave both
                        // flags as they are.
                        switch (int.Parse(str)) {
                        // Example: entries "2" and "2" enable only SHA256, and SHA1 stays false
                        // from the reset.
                        case 1:
                            scanFileTypeSetting.Signature.Selectable.SHA1 = true;
                            break;
                        case 2:
                            scanFileTypeSetting.Signature.Selectable.SHA256 = true;
                            break;
                        }
                    }
                }
            }

            // The outline PDF item has only an on/off value and the Protect flags, with no list of
            // choices.
            if (source.OutlinePdf != null) {
                // Nothing is cleared on entry to this block, and a missing Value leaves Enable as
                // the constructor set it.
                if (source.OutlinePdf.Value != null) {
                    scanFileTypeSetting.OutlinePdf.Enable = OAPConvert.ONOFF(source.OutlinePdf.Value);
                }
                if (source.OutlinePdf.Protect != null) {
                    switch (int.Parse(source.OutlinePdf.Protect)) {
                    case 1:
                        scanFileTypeSetting.OutlinePdf.AllowEdit = false;
                        scanFileTypeSetting.OutlinePdf.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.OutlinePdf.AllowEdit = false;
                        scanFileTypeSetting.OutlinePdf.Visible = true;
                        scanFileTypeSetting.OutlinePdf.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.OutlinePdf.AllowEdit = false;
                        scanFileTypeSetting.OutlinePdf.Visible = true;
                        scanFileTypeSetting.OutlinePdf.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.OutlinePdf.AllowEdit = true;
                        scanFileTypeSetting.OutlinePdf.Visible = true;
                        break;
                    }
                }
            }

            // Both PDF/A choices are cleared before the list is read.
            if (source.PdfViewModeSetting != null) {
                scanFileTypeSetting.PdfViewMode.Selectable.PdfOrA_1a = false;
                scanFileTypeSetting.PdfViewMode.Selectable.PDFOrA_1b = false;
                if (source.PdfViewModeSetting.Value != null) {
                    // Default is assigned as an on/off flag converted by ONOFF, separately from
                    // the PdfViewMode enum set below.
                    scanFileTypeSetting.PdfViewMode.Default = OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                }
                if (source.PdfViewModeSetting.ViewMode != null) {
                    // Example: ViewMode "1" sets PdfViewMode to 1 when ScanPdfViewModeType
                    // declares it. ViewMode is independent of the Selectable flags, which are read
                    // from PdfViewModeList.
                    if (int.TryParse(source.PdfViewModeSetting.ViewMode, out value)) {
                        if (Enum.IsDefined(typeof(ScanPdfViewModeType), value)) {
                            scanFileTypeSetting.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)value;
                        } else {
                            scanFileTypeSetting.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)(-1);
                        }
                    } else {
                        scanFileTypeSetting.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)(-1);
                    }
                }
                // The same four Protect codes apply to the view-mode item.
                if (source.PdfViewModeSetting.Protect != null) {
                    switch (int.Parse(source.PdfViewModeSetting.Protect)) {
                    case 1:
                        scanFileTypeSetting.PdfViewMode.AllowEdit = false;
                        scanFileTypeSetting.PdfViewMode.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.PdfViewMode.AllowEdit = false;
                        scanFileTypeSetting.PdfViewMode.Visible = true;
                        scanFileTypeSetting.PdfViewMode.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.PdfViewMode.AllowEdit = false;
                        scanFileTypeSetting.PdfViewMode.Visible = true;
                        scanFileTypeSetting.PdfViewMode.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.PdfViewMode.AllowEdit = true;
                        scanFileTypeSetting.PdfViewMode.Visible = true;
                        break;
                    }
                }
                // If any step of this path is missing or ArraySize is "0", both PDF/A flags stay
                // false after the reset above.
                if (source.PdfViewModeSetting.PdfViewModeSelectionItem != null
                        && source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList != null
                        && source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.ArraySize != "0") {
                    foreach (string str in source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.PdfViewMode) {
                        // Code 1 enables PdfOrA_1a and code 2 enables PDFOrA_1b. The two flag
                        // names differ in capitalisation.
                        switch (int.Parse(str)) {
                        // Example: entries "1" and "2" make both PDF/A choices selectable, and an
                        // entry "3" would be ignored.
                        case 1:
                            scanFileTypeSetting.PdfViewMode.Selectable.PdfOrA_1a = true;
                            break;
                        case 2:
                            scanFileTypeSetting.PdfViewMode.Selectable.PDFOrA_1b = true;
                            break;
                        }
                    }
                }
            }

            // Web optimisation carries only an on/off Default and the Protect flags.
            if (source.PdfWebOptimization != null) {
                // Default here is the value ONOFF returns, not an enum, so this block has no -1
                // sentinel.
                if (source.PdfWebOptimization.Value != null) {
                    scanFileTypeSetting.PdfWebOptimization.Default = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
                }
                if (source.PdfWebOptimization.Protect != null) {
                    switch (int.Parse(source.PdfWebOptimization.Protect)) {
                    case 1:
                        scanFileTypeSetting.PdfWebOptimization.AllowEdit = false;
                        scanFileTypeSetting.PdfWebOptimization.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.PdfWebOptimization.AllowEdit = false;
                        scanFileTypeSetting.PdfWebOptimization.Visible = true;
                        scanFileTypeSetting.PdfWebOptimization.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.PdfWebOptimization.AllowEdit = false;
                        scanFileTypeSetting.PdfWebOptimization.Visible = true;
                        scanFileTypeSetting.PdfWebOptimization.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.PdfWebOptimization.AllowEdit = true;
                        scanFileTypeSetting.PdfWebOptimization.Visible = true;
                        break;
                    }
                }
            }

            // All 31 searchable-PDF language choices are cleared first, so only the languages
            // listed in SearchablePDFList become selectable. If a new language is added to
            // LanguageSelectable, it needs both a reset here and a case in the switch below.
            // Otherwise it keeps its constructor value.
            if (source.SearchablePDF != null) {
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Bulgarian = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Catalan = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.China_Simplified = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Croatia = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Czech = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Danish = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Dutch = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.English = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Estonian = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Finland = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.French = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.German = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Greece = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Guangdong_Traditional = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Hungary = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Italian = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Japanese = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Korea = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.LatvianOrLettish = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Lithuanian = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Norway = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Poland = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Portugal = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Romania = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Russia = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Slovak = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Slovenia = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Spanish = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Sweden = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Turkey = false;
                scanFileTypeSetting.SearchablePDF.LanguageSelectable.Ukraine = false;
                // The language reset above runs even without a SearchablePDFSelectionItem, so a
                // SearchablePDF block with no list leaves every language unselectable.
                if (source.SearchablePDF.Value != null) {
                    // Enable, AdjustRotation and DocumentNameAutoExtraction are each converted by
                    // ONOFF, and only when their string is non-null.
                    scanFileTypeSetting.SearchablePDF.Enable = OAPConvert.ONOFF(source.SearchablePDF.Value);
                }
                if (source.SearchablePDF.AdjustRotation != null) {
                    scanFileTypeSetting.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                }
                if (source.SearchablePDF.DocumentNameAutoExtraction != null) {
                    scanFileTypeSetting.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                }
                // Example: "99" is stored here as the number 99. The same string in
                // OcrSetting.LanguageSelection below becomes -1 unless 99 is declared.
                if (source.SearchablePDF.LanguageSelection != null) {
                    // This cast, unlike the OCR language further down, has no Enum.IsDefined
                    // check. Any integer becomes a ScanLanguageSelectionType value, even one
                    // without a named member. Non-numeric text throws.
                    scanFileTypeSetting.SearchablePDF.LanguageSelection = (ScanLanguageSelectionType)int.Parse(source.SearchablePDF.LanguageSelection);
                }
                // The same four Protect codes apply to the searchable-PDF item.
                if (source.SearchablePDF.Protect != null) {
                    switch (int.Parse(source.SearchablePDF.Protect)) {
                    case 1:
                        scanFileTypeSetting.SearchablePDF.AllowEdit = false;
                        scanFileTypeSetting.SearchablePDF.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.SearchablePDF.AllowEdit = false;
                        scanFileTypeSetting.SearchablePDF.Visible = true;
                        scanFileTypeSetting.SearchablePDF.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.SearchablePDF.AllowEdit = false;
                        scanFileTypeSetting.SearchablePDF.Visible = true;
                        scanFileTypeSetting.SearchablePDF.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.SearchablePDF.AllowEdit = true;
                        scanFileTypeSetting.SearchablePDF.Visible = true;
                        break;
                    }
                }
                // A missing path or an ArraySize of "0" leaves all 31 language flags false.
                if (source.SearchablePDF.SearchablePDFSelectionItem != null
                        && source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList != null
                        && source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.ArraySize != "0") {
                    // The list property is also named LanguageSelection, like the single value
                    // read above, but it holds the codes that switch LanguageSelectable flags on.
                    foreach (string str in source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.LanguageSelection) {
                        // These language codes are the same ones used by the OCR list further
                        // down. If a code changes here, it must change there as well. Codes
                        // outside 1 to 31 are ignored.
                        switch (int.Parse(str)) {
                        // Cases are ordered by flag name, not by code. Example: entries "1", "2"
                        // and "30" select Japanese, English and Bulgarian only.
                        case 30:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Bulgarian = true;
                            break;
                        case 23:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Catalan = true;
                            break;
                        case 7:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.China_Simplified = true;
                            break;
                        case 31:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Croatia = true;
                            break;
                        case 18:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Czech = true;
                            break;
                        case 11:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Danish = true;
                            break;
                        case 10:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Dutch = true;
                            break;
                        case 2:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.English = true;
                            break;
                        case 25:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Estonian = true;
                            break;
                        case 14:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Finland = true;
                            break;
                        case 3:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.French = true;
                            break;
                        case 5:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.German = true;
                            break;
                        case 17:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Greece = true;
                            break;
                        case 8:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Guangdong_Traditional = true;
                            break;
                        case 20:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Hungary = true;
                            break;
                        case 4:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Italian = true;
                            break;
                        case 1:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Japanese = true;
                            break;
                        case 9:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Korea = true;
                            break;
                        case 26:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.LatvianOrLettish = true;
                            break;
                        case 24:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Lithuanian = true;
                            break;
                        case 12:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Norway = true;
                            break;
                        case 19:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Poland = true;
                            break;
                        case 15:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Portugal = true;
                            break;
                        case 28:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Romania = true;
                            break;
                        case 22:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Russia = true;
                            break;
                        case 21:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Slovak = true;
                            break;
                        case 27:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Slovenia = true;
                            break;
                        case 6:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Spanish = true;
                            break;
                        case 13:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Sweden = true;
                            break;
                        case 16:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Turkey = true;
                            break;
                        case 29:
                            scanFileTypeSetting.SearchablePDF.LanguageSelectable.Ukraine = true;
                            break;
                        }
                    }
                }
            }

            // The document property strings are copied only when they are non-null. A missing
            // property keeps the target's value rather than clearing it.
            if (source.PDFDocumentProperties != null) {
                // The four text properties, CreatedBy, Keyword, SubTitle and Title, pass through
                // with no length or content check.
                if (source.PDFDocumentProperties.CreatedBy != null) {
                    scanFileTypeSetting.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                }
                if (source.PDFDocumentProperties.FileNameSetToTitle != null) {
                    // FileNameSetToTitle is the only converted field here. It is an on/off flag
                    // read through ONOFF.
                    scanFileTypeSetting.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                }
                if (source.PDFDocumentProperties.Keyword != null) {
                    scanFileTypeSetting.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                }
                if (source.PDFDocumentProperties.SubTitle != null) {
                    scanFileTypeSetting.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                }
                if (source.PDFDocumentProperties.Title != null) {
                    scanFileTypeSetting.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                }
                // The same four Protect codes apply to the document-properties item.
                if (source.PDFDocumentProperties.Protect != null) {
                    switch (int.Parse(source.PDFDocumentProperties.Protect)) {
                    case 1:
                        scanFileTypeSetting.PDFDocumentProperties.AllowEdit = false;
                        scanFileTypeSetting.PDFDocumentProperties.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.PDFDocumentProperties.AllowEdit = false;
                        scanFileTypeSetting.PDFDocumentProperties.Visible = true;
                        scanFileTypeSetting.PDFDocumentProperties.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.PDFDocumentProperties.AllowEdit = false;
                        scanFileTypeSetting.PDFDocumentProperties.Visible = true;
                        scanFileTypeSetting.PDFDocumentProperties.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.PDFDocumentProperties.AllowEdit = true;
                        scanFileTypeSetting.PDFDocumentProperties.Visible = true;
                        break;
                    }
                }
            }

            // Every OCR language choice and all four output-method choices are cleared first. Both
            // lists below can then only switch them back on.
            if (source.OcrSetting != null) {
                // There are 31 language flags, the same set as in the searchable-PDF block, plus 4
                // output-method flags. These belong to Ocr, so clearing them does not touch the
                // SearchablePDF flags, and the reverse also holds.
                scanFileTypeSetting.Ocr.LanguageSelectable.Bulgarian = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Catalan = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.China_Simplified = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Croatia = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Czech = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Danish = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Dutch = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.English = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Estonian = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Finland = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.French = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.German = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Greece = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Guangdong_Traditional = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Hungary = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Italian = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Japanese = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Korea = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.LatvianOrLettish = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Lithuanian = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Norway = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Poland = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Portugal = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Romania = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Russia = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Slovak = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Slovenia = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Spanish = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Sweden = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Turkey = false;
                scanFileTypeSetting.Ocr.LanguageSelectable.Ukraine = false;
                scanFileTypeSetting.Ocr.OutputMethodSelectable.ImageAndText = false;
                scanFileTypeSetting.Ocr.OutputMethodSelectable.ImagePriority = false;
                scanFileTypeSetting.Ocr.OutputMethodSelectable.TextOnly = false;
                scanFileTypeSetting.Ocr.OutputMethodSelectable.TextPriority = false;
                // Enable and AdjustRotation use the same ONOFF conversion as the searchable-PDF
                // block, but they write to Ocr, not to SearchablePDF.
                if (source.OcrSetting.Value != null) {
                    scanFileTypeSetting.Ocr.Enable = OAPConvert.ONOFF(source.OcrSetting.Value);
                }
                if (source.OcrSetting.AdjustRotation != null) {
                    scanFileTypeSetting.Ocr.AdjustRotation = OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                }
                // A null OutputMethod keeps the existing value. A non-numeric value, or one not
                // defined in ScanOcrOutputMethodType, gives the sentinel -1.
                if (source.OcrSetting.OutputMethod != null) {
                    // Example: "4" sets OutputMethod to 4 when ScanOcrOutputMethodType declares
                    // it, even if OutputMethodList does not make that method selectable.
                    if (int.TryParse(source.OcrSetting.OutputMethod, out value)) {
                        if (Enum.IsDefined(typeof(ScanOcrOutputMethodType), value)) {
                            scanFileTypeSetting.Ocr.OutputMethod = (ScanOcrOutputMethodType)value;
                        } else {
                            scanFileTypeSetting.Ocr.OutputMethod = (ScanOcrOutputMethodType)(-1);
                        }
                    } else {
                        scanFileTypeSetting.Ocr.OutputMethod = (ScanOcrOutputMethodType)(-1);
                    }
                }
                // This language value is range-checked with Enum.IsDefined and falls back to -1.
                // The searchable-PDF language cast above has no such check.
                if (source.OcrSetting.LanguageSelection != null) {
                    // Example: "2" sets LanguageSelection to 2 when ScanLanguageSelectionType
                    // declares it, and "two" sets -1.
                    if (int.TryParse(source.OcrSetting.LanguageSelection, out value)) {
                        if (Enum.IsDefined(typeof(ScanLanguageSelectionType), value)) {
                            scanFileTypeSetting.Ocr.LanguageSelection = (ScanLanguageSelectionType)value;
                        } else {
                            scanFileTypeSetting.Ocr.LanguageSelection = (ScanLanguageSelectionType)(-1);
                        }
                    } else {
                        scanFileTypeSetting.Ocr.LanguageSelection = (ScanLanguageSelectionType)(-1);
                    }
                }
                // The same four Protect codes apply to the OCR item.
                if (source.OcrSetting.Protect != null) {
                    switch (int.Parse(source.OcrSetting.Protect)) {
                    case 1:
                        scanFileTypeSetting.Ocr.AllowEdit = false;
                        scanFileTypeSetting.Ocr.Visible = false;
                        break;
                    case 2:
                        scanFileTypeSetting.Ocr.AllowEdit = false;
                        scanFileTypeSetting.Ocr.Visible = true;
                        scanFileTypeSetting.Ocr.GrayOut = false;
                        break;
                    case 3:
                        scanFileTypeSetting.Ocr.AllowEdit = false;
                        scanFileTypeSetting.Ocr.Visible = true;
                        scanFileTypeSetting.Ocr.GrayOut = true;
                        break;
                    case 4:
                        scanFileTypeSetting.Ocr.AllowEdit = true;
                        scanFileTypeSetting.Ocr.Visible = true;
                        break;
                    }
                }
                // Both the language list and the output-method list sit under OcrSettingDetails.
                // If any step of that path is null, every OCR choice stays cleared.
                if (source.OcrSetting.OcrSelectionItem != null
                        && source.OcrSetting.OcrSelectionItem.OcrList != null
                        && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails != null) {
                    // Each list has its own ArraySize "0" check. An empty language list does not
                    // stop the output-method list from being read.
                    if (source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList != null
                            && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.ArraySize != "0") {
                        foreach (string str in source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.LanguageSelection) {
                            // These are the same language codes as in the searchable-PDF switch.
                            // For example, 1 is Japanese, 2 is English and 31 is Croatia.
                            switch (int.Parse(str)) {
                            // Example: entries "5" and "31" select German and Croatia, and every
                            // other OCR language stays false from the reset.
                            case 30:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Bulgarian = true;
                                break;
                            case 23:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Catalan = true;
                                break;
                            case 7:
                                scanFileTypeSetting.Ocr.LanguageSelectable.China_Simplified = true;
                                break;
                            case 31:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Croatia = true;
                                break;
                            case 18:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Czech = true;
                                break;
                            case 11:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Danish = true;
                                break;
                            case 10:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Dutch = true;
                                break;
                            case 2:
                                scanFileTypeSetting.Ocr.LanguageSelectable.English = true;
                                break;
                            case 25:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Estonian = true;
                                break;
                            case 14:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Finland = true;
                                break;
                            case 3:
                                scanFileTypeSetting.Ocr.LanguageSelectable.French = true;
                                break;
                            case 5:
                                scanFileTypeSetting.Ocr.LanguageSelectable.German = true;
                                break;
                            case 17:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Greece = true;
                                break;
                            case 8:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Guangdong_Traditional = true;
                                break;
                            case 20:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Hungary = true;
                                break;
                            case 4:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Italian = true;
                                break;
                            case 1:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Japanese = true;
                                break;
                            case 9:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Korea = true;
                                break;
                            case 26:
                                scanFileTypeSetting.Ocr.LanguageSelectable.LatvianOrLettish = true;
                                break;
                            case 24:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Lithuanian = true;
                                break;
                            case 12:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Norway = true;
                                break;
                            case 19:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Poland = true;
                                break;
                            case 15:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Portugal = true;
                                break;
                            case 28:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Romania = true;
                                break;
                            case 22:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Russia = true;
                                break;
                            case 21:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Slovak = true;
                                break;
                            case 27:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Slovenia = true;
                                break;
                            case 6:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Spanish = true;
                                break;
                            case 13:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Sweden = true;
                                break;
                            case 16:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Turkey = true;
                                break;
                            case 29:
                                scanFileTypeSetting.Ocr.LanguageSelectable.Ukraine = true;
                                break;
                            }
                        }
                    }
                    if (source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList != null
                            && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.ArraySize != "0") {
                        // A null OutputMethod collection under an ArraySize other than "0" makes
                        // foreach throw NullReferenceException, as in every list above.
                        foreach (string str in source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.OutputMethod) {
                            // Code 1 is TextPriority, 2 is ImagePriority, 3 is ImageAndText and 4
                            // is TextOnly. Other codes are ignored.
                            switch (int.Parse(str)) {
                            // Example: entries "1" and "4" select TextPriority and TextOnly, and
                            // ImagePriority and ImageAndText stay false.
                            case 2:
                                scanFileTypeSetting.Ocr.OutputMethodSelectable.ImagePriority = true;
                                break;
                            case 3:
                                scanFileTypeSetting.Ocr.OutputMethodSelectable.ImageAndText = true;
                                break;
                            case 4:
                                scanFileTypeSetting.Ocr.OutputMethodSelectable.TextOnly = true;
                                break;
                            case 1:
                                scanFileTypeSetting.Ocr.OutputMethodSelectable.TextPriority = true;
                                break;
                            }
                        }
                    }
                }
            }
            // The result is a new object built on every call. The source is only read and never
            // modified.
            return scanFileTypeSetting;
        }
    }
}
