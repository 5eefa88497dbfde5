/*
 * Converts scan settings between two object models: the panel-side ScanSetting from
 * SequencePanelLibrary, which holds booleans and enum values, and the SDK-side ScanSetting, whose
 * fields are numeric codes stored as strings. Each public ToScanSetting overload walks the
 * sections present on its input and hands each one to a private converter for that section, then
 * assembles a fresh result. Going out, each helper folds the Visible, AllowEdit and GrayOut flags
 * into one Protect code and lists the choices that are selectable. Coming back, each helper parses
 * those strings, using -1 for codes that are unparsable or undefined.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
using System;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Holds no fields, so the two directions share no state and can be called in any order or
    /// concurrently; every call builds new result objects and only reads its source.
    /// </summary>
    class ScanSettingConvert
    {
        /// <summary>
        /// 転換（SDK向けに）
        /// </summary>
        public static IF.Common.ScanSettingNS.ScanSetting ToScanSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting source)
        {
            // The object casts compare references, so any overloaded == on the panel types is
            // bypassed.
            if ((object)source == null)
            {
                // Only a null top-level setting throws here; a null section inside it is skipped
                // below and does not throw.
                throw new ArgumentNullException("source");
            }
            // Any SDK field not assigned below keeps whatever the new SDK object starts with, so a
            // null panel section becomes an absent element in the message.
            IF.Common.ScanSettingNS.ScanSetting result = new IF.Common.ScanSettingNS.ScanSetting();
            // Entry is written before any section and whatever Enabled is set to; the reverse
            // overload turns it back into Enabled through the other OAPConvert.ONOFF overload.
            result.Entry = OAPConvert.ONOFF(source.Enabled);
            if ((object)source.ScanSize != null)
            {
                // Size, duplex and separate-scan are converted outside the Enabled test, so they
                // travel for both enabled and disabled settings.
                result.ScanSizeSetting = ToScanSizeSetting(source.ScanSize);
            }
            if ((object)source.Duplex != null)
            {
                // Duplex goes through ToDuplex, which writes a Value and a Protect code but no
                // list of selectable modes.
                result.Duplex = ToDuplex(source.Duplex);
            }
            if ((object)source.SeparateScan != null)
            {
                // Separate-scan carries only its default and visibility, as ToSeparateScan shows.
                result.SeparateScan = ToSeparateScan(source.SeparateScan);
            }
            // Only entry, size, duplex and separation are sent for a disabled scan; file type,
            // resolution, colour, original type and blank-page settings are dropped when Enabled
            // is false, so they do not round-trip for a disabled setting.
            if (source.Enabled)
            {
                // The remaining sections are converted in the same null-skip manner as above but
                // only inside the Enabled branch; with Enabled false the SDK fields stay unset
                // even when the panel objects exist.
                if ((object)source.FileType != null)
                {
                    // File type is the only section that also carries a nested page setting; see
                    // ToFileTypeSetting.
                    result.FileTypeSetting = ToFileTypeSetting(source.FileType);
                }
                if ((object)source.Resolution != null)
                {
                    result.ResolutionSetting = ToResolutionSetting(source.Resolution);
                }
                if ((object)source.Color != null)
                {
                    result.ColorSetting = ToColorSetting(source.Color);
                }
                if ((object)source.OriginalType != null)
                {
                    result.OriginalTypeSetting = ToOriginalTypeSetting(source.OriginalType);
                }
                if ((object)source.DeleteBlankPage != null)
                {
                    result.DeleteBlankPageSetting = ToDeleteBlankPageSetting(source.DeleteBlankPage);
                }
            }
            // The result is returned as built; no section is validated against the others, so a
            // default that is not in its own selectable list still passes through unchanged.
            return result;
        }

        /// <summary>
        /// Reads the device form back into panel form; every absent element leaves the matching
        /// panel property at its constructor value.
        /// </summary>
        public static SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting ToScanSetting(IF.Common.ScanSettingNS.ScanSetting source)
        {
            // A plain null test is used here, unlike the object-cast tests in the other overload.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The panel result starts from its own constructor values, and each block below
            // overwrites a section only when the message carries it.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting();
            // An absent Entry leaves Enabled at its constructor value rather than forcing it off.
            if (source.Entry != null)
            {
                // Entry goes through the OAPConvert.ONOFF overload that takes the SDK form, the
                // reverse of the call at the top of the other overload.
                result.Enabled = OAPConvert.ONOFF(source.Entry);
            }
            if (source.FileTypeSetting != null)
            {
                // Each reader helper parses strings with int.Parse for Protect codes and list
                // entries, so a malformed value in any section throws and aborts the whole
                // conversion; no partly filled panel object is returned.
                result.FileType = ToScanFileTypeSetting(source.FileTypeSetting);
            }
            if (source.ResolutionSetting != null)
            {
                result.Resolution = ToScanResolutionSetting(source.ResolutionSetting);
            }
            if (source.ColorSetting != null)
            {
                result.Color = ToScanColorSetting(source.ColorSetting);
            }
            if (source.ScanSizeSetting != null)
            {
                // The scan-size reader always reports every size choice as unselectable; only the
                // default, standard size, custom X/Y and visibility come back.
                result.ScanSize = ToScanSizeSetting(source.ScanSizeSetting);
            }
            if (source.Duplex != null)
            {
                // Duplex comes back with its three selectable choices cleared, because the SDK
                // Duplex form holds no list.
                result.Duplex = ToScanDuplexSetting(source.Duplex);
            }
            if (source.OriginalTypeSetting != null)
            {
                result.OriginalType = ToScanOriginalTypeSetting(source.OriginalTypeSetting);
            }
            if (source.SeparateScan != null)
            {
                // Separate-scan and blank-page readers touch only visibility and Default, leaving
                // every other panel property at its constructor value.
                result.SeparateScan = ToScanSeparateSetting(source.SeparateScan);
            }
            if (source.DeleteBlankPageSetting != null)
            {
                result.DeleteBlankPage = ToScanDeleteBlankPageSetting(source.DeleteBlankPageSetting);
            }
            // Sections are converted in a fixed order, but none reads another's result, so
            // reordering these blocks does not change the output.
            return result;
        }

        /// <summary>
        /// Builds the SDK file-type element: a Protect code, the list of selectable file types when
        /// visible, the default type and a nested page setting. Every code is the enum's integer
        /// value written as a decimal string.
        /// </summary>
        private static FileTypeSetting ToFileTypeSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            // All string fields start unset; each branch below fills only the ones that apply to
            // the flags it sees.
            FileTypeSetting result = new FileTypeSetting();
            // Protect is chosen in priority order: AllowEdit wins over GrayOut, GrayOut over plain
            // Visible, and a hidden control gets None whatever its other flags.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    // Example: Visible true, AllowEdit false, GrayOut true skips the first test
                    // and lands here, so Protect becomes the integer code of Protect.GrayOut as a
                    // string.
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }

                // The selection list is built only for a visible control; a hidden one sends no
                // list at all, which the reader then treats as all types unselectable.
                result.FileTypeSelectionItem = new FileTypeSelectionItem();
                // A visible control with no selectable type still gets an empty list; the reader
                // then clears every flag, the same outcome as sending no list.
                result.FileTypeSelectionItem.FileTypeList = new FileTypeList();
                // Entries are appended in the order of these tests, not in enum order; for example
                // CompactPdf and Jpeg both true give a two-entry list with the CompactPdf code
                // first. The reader does not depend on this order.
                if (source.Selectable.CompactPdf)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactPdf).ToString());
                }
                if (source.Selectable.Jpeg)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Jpeg).ToString());
                }
                if (source.Selectable.Pdf)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Pdf).ToString());
                }
                if (source.Selectable.Tiff)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Tiff).ToString());
                }
                if (source.Selectable.PPTX)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.PPTX).ToString());
                }
                if (source.Selectable.Docx)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Docx).ToString());
                }
                if (source.Selectable.Xlsx)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Xlsx).ToString());
                }
                if (source.Selectable.Xps)
                {
                    // The panel flag is named Xps but the code written comes from
                    // ScanFileType.XPS; the reader maps that same code back to Selectable.Xps.
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.XPS).ToString());
                }
                if (source.Selectable.CompactXps)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactXPS).ToString());
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }

            // The default value and page setting are sent even when the control is hidden.
            result.Value = ((int)source.Default).ToString();
            // A new SDK page setting is always attached, so the message always carries a
            // PageSetting element for file type, even when Default is not PageDivision.
            result.PageSetting = new PageSetting();
            // PageSetting is dereferenced without a null check, so the panel object must always
            // carry one.
            result.PageSetting.Value = ((int)source.PageSetting.Default).ToString();

            // SeparationNumber is written only for PageDivision; for any other page type the
            // element has no SeparationNumber, and the reader then leaves the panel value at its
            // constructor value.
            if (source.PageSetting.Default == ScanPageSettingType.PageDivision)
            {
                result.PageSetting.SeparationNumber = source.PageSetting.SeparationNumber.ToString();
            }

            // The page setting's Protect comes from its own flags, separate from the outer
            // file-type visibility; a hidden file type with a visible page setting sends None
            // outside and a Visible-family code inside.
            if (source.PageSetting.Visible)
            {
                if (source.PageSetting.AllowEdit)
                {
                    result.PageSetting.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.PageSetting.GrayOut)
                {
                    result.PageSetting.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.PageSetting.Protect = ((int)Protect.Visible).ToString();
                }
            }
            else
            {
                result.PageSetting.Protect = ((int)Protect.None).ToString();
            }

            return result;
        }

        /// <summary>
        /// Builds the SDK resolution element with the same Protect priority as file type, a
        /// selectable resolution list for visible controls and the default resolution.
        /// </summary>
        private static ResolutionSetting ToResolutionSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanResolutionSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            ResolutionSetting result = new ResolutionSetting();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }

                // As with file type, the list object exists only for a visible control; a hidden
                // one leaves ResolutionSelectionItem unset.
                result.ResolutionSelectionItem = new ResolutionSelectionItem();
                result.ResolutionSelectionItem.ResolutionList = new ResolutionList();

                // Each selectable flag adds one code string; five flags true give five entries, in
                // the order of these tests.
                if (source.Selectable.Dpi200x100)
                {
                    result.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Dpi200x100).ToString());
                }
                if (source.Selectable.Dpi200x200)
                {
                    result.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Dpi200x200).ToString());
                }
                if (source.Selectable.Dpi300x300)
                {
                    result.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Dpi300x300).ToString());
                }
                if (source.Selectable.Dpi400x400)
                {
                    result.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Dpi400x400).ToString());
                }
                if (source.Selectable.Dpi600x600)
                {
                    result.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Dpi600x600).ToString());
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }

            // Value is written for hidden and visible controls alike. A Default of -1, as the
            // reader sets for a bad code, is written as the string "-1" and is read back as -1
            // again.
            result.Value = ((int)source.Default).ToString();

            return result;
        }

        /// <summary>
        /// Builds the SDK colour element: Protect code, selectable colour modes for a visible
        /// control, and the default mode.
        /// </summary>
        private static ColorSetting ToColorSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanColorSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            ColorSetting result = new ColorSetting();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }

                result.ColorSelectionItem = new ColorSelectionItem();
                // Codes are appended here in the order FullColor, Black, BiColor, GrayScale,
                // MonoColor, AutoColor; the reader checks them in a different order, which does
                // not matter because each code sets its own flag.
                result.ColorSelectionItem.ColorModeList = new ColorModeList();

                if (source.Selectable.FullColor)
                {
                    result.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.FullColor).ToString());
                }
                if (source.Selectable.Black)
                {
                    result.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.Black).ToString());
                }
                if (source.Selectable.BiColor)
                {
                    result.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.BiColor).ToString());
                }
                if (source.Selectable.GrayScale)
                {
                    result.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.GrayScale).ToString());
                }
                if (source.Selectable.MonoColor)
                {
                    result.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.MonoColor).ToString());
                }
                if (source.Selectable.AutoColor)
                {
                    result.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.AutoColor).ToString());
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }

            // As elsewhere, the default is sent even when that mode is not in the selectable list.
            result.Value = ((int)source.Default).ToString();

            return result;
        }

        /// <summary>
        /// Builds the SDK scan-size element. Unlike the other sections it writes Value first, then
        /// standard or custom size data depending on Default, then Protect, and never a selectable
        /// list.
        /// </summary>
        private static ScanSizeSetting ToScanSizeSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanSizeSetting result = new ScanSizeSetting();
            // Default is cast to its integer code; this same cast feeds the 0xff test below.
            result.Value = ((int)source.Default).ToString();

            // A Default other than StandardSize writes no FixedFormSize, even if the panel
            // StandardSize holds a value.
            if (source.Default == ScanSizeType.StandardSize)
            {
                result.FixedFormSize = ((int)source.StandardSize).ToString();
            }
            // Both size branches must stay keyed on the panel Default: a fixed form size is
            // written only for StandardSize and a custom X/Y only when Default casts to 0xff, so
            // changing either test silently drops that part of the message.
            if ((int)(source.Default) == 0xff)
            {
                // CustomSize on the source is read without a null check inside this branch, so the
                // panel size object must carry a CustomSize whenever Default takes the 0xff
                // branch.
                result.CustomSize = new CustomSize();
                // X and Y are written with the invariant culture so the decimal separator is
                // always '.', matching the invariant decimal.Parse used when reading them back.
                result.CustomSize.X = source.CustomSize.X.ToString(CultureInfo.InvariantCulture);
                result.CustomSize.Y = source.CustomSize.Y.ToString(CultureInfo.InvariantCulture);
            }

            // Protect is decided last, after the size data, using the same AllowEdit-then-GrayOut
            // priority as the other sections.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }
            return result;
        }

        /// <summary>
        /// Builds the SDK duplex element from only the default and the visibility flags; the
        /// panel's Selectable duplex choices are not sent.
        /// </summary>
        private static Duplex ToDuplex(SequencePanelLibrary.IF.Controls.ScanSettings.ScanDuplexSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            Duplex result = new Duplex();

            // Value is set before Protect; the two are independent, so this order has no effect on
            // the result.
            result.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }
            return result;
        }

        /// <summary>
        /// Builds the SDK original-type element: default type, a photo sub-type for photo
        /// originals, and a Protect code. The selectable original and photo types are not sent.
        /// </summary>
        private static OriginalTypeSetting ToOriginalTypeSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            OriginalTypeSetting result = new OriginalTypeSetting();
            result.Value = ((int)source.Default).ToString();

            // Example: Default Text skips this branch, so PhotoType stays unset and the reader
            // leaves the panel PhotoType untouched; Default Photo or TextAndPhoto sends the panel
            // PhotoType code.
            if (source.Default == ScanOriginalType.Photo || source.Default == ScanOriginalType.TextAndPhoto)
            {
                result.PhotoType = ((int)source.PhotoType).ToString();
            }

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }
            return result;
        }

        /// <summary>
        /// Builds the SDK blank-page element from the default and the visibility flags only; there
        /// is no list or sub-value.
        /// </summary>
        private static DeleteBlankPageSetting ToDeleteBlankPageSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            DeleteBlankPageSetting result = new DeleteBlankPageSetting();
            // The default is written whatever the visibility, so a hidden blank-page setting still
            // carries the value the device should use.
            result.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }
            return result;
        }

        /// <summary>
        /// Builds the SDK separate-scan element from the default and the visibility flags only,
        /// with the same Protect priority as the other sections.
        /// </summary>
        private static SeparateScan ToSeparateScan(SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException("source");
            }

            SeparateScan result = new SeparateScan();
            result.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)Protect.AllowEdit).ToString();
                }
                else if (source.GrayOut)
                {
                    result.Protect = ((int)Protect.GrayOut).ToString();
                }
                else
                {
                    result.Protect = ((int)Protect.Visible).ToString();
                }
            }
            else
            {
                result.Protect = ((int)Protect.None).ToString();
            }
            return result;
        }

        /// <summary>
        /// Reads an SDK file-type element back into panel form. It clears every selectable flag,
        /// decodes Protect into the visibility flags, parses the default with -1 for bad values,
        /// re-enables each listed type, and finally restores the nested page setting.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting ToScanFileTypeSetting(IF.Common.ScanSettingNS.FileTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The selectable flags are reached through result.Selectable right after construction,
            // so the panel constructor must supply that object.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting();

            //選択許可する型の初期化（すべて不許可）
            result.Selectable.CompactPdf = false;
            result.Selectable.Pdf = false;
            result.Selectable.Jpeg = false;
            result.Selectable.Tiff = false;
            result.Selectable.PPTX = false;
            result.Selectable.Docx = false;
            result.Selectable.Xlsx = false;
            result.Selectable.CompactXps = false;
            result.Selectable.Xps = false;

            // A null Protect leaves AllowEdit, Visible and GrayOut at their constructor values.
            if (source.Protect != null)
            {
                // Protect is parsed with int.Parse, so a non-numeric code throws; a numeric code
                // outside the four cases leaves the visibility flags at their constructor values.
                int protect = int.Parse(source.Protect);
                // Example: a Protect string equal to the GrayOut code gives AllowEdit false,
                // Visible true and GrayOut true, the reverse of how ToFileTypeSetting picked that
                // code.
                switch (protect)
                {
                    // None and AllowEdit leave GrayOut untouched, so it keeps whatever the new
                    // panel object started with.
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }

            // The same local is reused later for the page-setting value, so each TryParse
            // overwrites it before it is read.
            int value;

            // int.TryParse returns false for null, empty or non-numeric text, and Enum.IsDefined
            // rejects any number that is not a declared member, so both cases end with Default -1
            // and neither throws.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanFileType), value))
                {
                    //取得したDefaultが ScanFileTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanFileType)(-1);
                }
                else
                {
                    result.Default = (ScanFileType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanFileType)(-1);
            }

            // ArraySize is compared as text, so only the exact string "0" skips the list; any
            // other value, including "00", enters the loop and relies on the FileType array
            // itself.
            if (source.FileTypeSelectionItem != null && source.FileTypeSelectionItem.FileTypeList != null && source.FileTypeSelectionItem.FileTypeList.ArraySize != "0")
            {
                //選択できる型を再設定
                foreach (string type in source.FileTypeSelectionItem.FileTypeList.FileType)
                {
                    // int.Parse throws on a non-numeric entry, which aborts the whole conversion;
                    // numeric entries that match no case are ignored, and duplicates just set the
                    // same flag again.
                    switch (int.Parse(type))
                    {
                        // Each recognised code sets one flag on the object cleared above; flags
                        // for codes absent from the list stay false.
                        case (int)ScanFileType.CompactPdf:
                            {
                                result.Selectable.CompactPdf = true;
                            }
                            break;
                        case (int)ScanFileType.Jpeg:
                            {
                                result.Selectable.Jpeg = true;
                            }
                            break;
                        case (int)ScanFileType.Pdf:
                            {
                                result.Selectable.Pdf = true;
                            }
                            break;
                        case (int)ScanFileType.Tiff:
                            {
                                result.Selectable.Tiff = true;
                            }
                            break;
                        case (int)ScanFileType.PPTX:
                            {
                                result.Selectable.PPTX = true;
                            }
                            break;
                        case (int)ScanFileType.Docx:
                            {
                                result.Selectable.Docx = true;
                            }
                            break;
                        case (int)ScanFileType.Xlsx:
                            {
                                result.Selectable.Xlsx = true;
                            }
                            break;
                        case (int)ScanFileType.CompactXPS:
                            {
                                result.Selectable.CompactXps = true;
                            }
                            break;
                        case (int)ScanFileType.XPS:
                            {
                                result.Selectable.Xps = true;
                            }
                            break;
                    }
                }
            }

            // Without a PageSetting element the panel page setting keeps its constructor values;
            // no -1 is applied in that case.
            if (source.PageSetting != null)
            {
                // Unlike the outer Value, a null page-setting Value is skipped, so its Default
                // keeps the constructor value rather than becoming -1.
                if (source.PageSetting.Value != null)
                {
                    // Same fallback as the outer default: text that does not parse, or a number
                    // outside ScanPageSettingType, becomes -1.
                    if (int.TryParse(source.PageSetting.Value, out value))
                    {
                        if (!Enum.IsDefined(typeof(ScanPageSettingType), value))
                        {
                            //取得したDefaultが ScanPageSettingTypeの値と一致しない場合、-1を使用する
                            result.PageSetting.Default = (ScanPageSettingType)(-1);
                        }
                        else
                        {
                            result.PageSetting.Default = (ScanPageSettingType)value;
                        }
                    }
                    else
                    {
                        //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                        result.PageSetting.Default = (ScanPageSettingType)(-1);
                    }
                }

                // The SeparationNumber is read whenever present, regardless of page-setting type,
                // and int.Parse throws if it is not numeric; the forward direction only writes it
                // for PageDivision.
                if (source.PageSetting != null && source.PageSetting.SeparationNumber != null)
                {
                    result.PageSetting.SeparationNumber = int.Parse(source.PageSetting.SeparationNumber);
                }

                // The page-setting Protect is decoded exactly like the outer one, with None and
                // AllowEdit leaving GrayOut at its existing value, and int.Parse throwing on
                // non-numeric text.
                if (source.PageSetting != null && source.PageSetting.Protect != null)
                {
                    int protect = int.Parse(source.PageSetting.Protect);
                    switch (protect)
                    {
                        case (int)Protect.None:
                            {
                                result.PageSetting.AllowEdit = false;
                                result.PageSetting.Visible = false;
                            }
                            break;
                        case (int)Protect.Visible:
                            {
                                result.PageSetting.AllowEdit = false;
                                result.PageSetting.Visible = true;
                                result.PageSetting.GrayOut = false;
                            }
                            break;
                        case (int)Protect.GrayOut:
                            {
                                result.PageSetting.AllowEdit = false;
                                result.PageSetting.Visible = true;
                                result.PageSetting.GrayOut = true;
                            }
                            break;
                        case (int)Protect.AllowEdit:
                            {
                                result.PageSetting.AllowEdit = true;
                                result.PageSetting.Visible = true;
                            }
                            break;
                    }
                }
            }

            // At this point every selectable flag is true only when its code appeared in the list;
            // everything else is false.
            return result;
        }

        /// <summary>
        /// Reads an SDK resolution element back into panel form: clears the selectable flags,
        /// decodes Protect, parses the default with a -1 fallback, and rebuilds the selectable set
        /// from the list.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanResolutionSetting ToScanResolutionSetting(ResolutionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanResolutionSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanResolutionSetting();
            // These writes clear the constructor's selectable object; it is replaced later only if
            // a list arrives.
            result.Selectable.Dpi200x100 = false;
            result.Selectable.Dpi200x200 = false;
            result.Selectable.Dpi300x300 = false;
            result.Selectable.Dpi400x400 = false;
            result.Selectable.Dpi600x600 = false;

            if (source.Protect != null)
            {
                // Example: an AllowEdit code sets AllowEdit and Visible but not GrayOut, so a
                // panel setting sent with AllowEdit and GrayOut both true returns GrayOut at the
                // constructor value, not true.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }

            int value;

            // A Value that parses to a declared ScanResolutionType is used as is; any other
            // outcome gives -1, which the writer would send back as "-1".
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanResolutionType), value))
                {
                    //取得したDefaultが ScanResolutionTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanResolutionType)(-1);
                }
                else
                {
                    result.Default = (ScanResolutionType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanResolutionType)(-1);
            }

            // The list is read only when both wrapper objects exist and ArraySize is not the text
            // "0".
            if (source.ResolutionSelectionItem != null && source.ResolutionSelectionItem.ResolutionList != null && source.ResolutionSelectionItem.ResolutionList.ArraySize != "0")
            {
                // Flags on this new object start at the ScanResolutionSelectable constructor's
                // values; only the listed codes are set to true, so any flag that constructor sets
                // true stays true even if unlisted.
                SequencePanelLibrary.IF.Controls.ScanSettings.ScanResolutionSelectable selectable = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanResolutionSelectable();

                //選択できる型を再設定
                foreach (string type in source.ResolutionSelectionItem.ResolutionList.Resolution)
                {
                    // A non-numeric entry throws from int.Parse; numeric entries with no matching
                    // case are skipped.
                    switch (int.Parse(type))
                    {
                        case (int)ScanResolutionType.Dpi200x100:
                            {
                                selectable.Dpi200x100 = true;
                            }
                            break;
                        case (int)ScanResolutionType.Dpi200x200:
                            {
                                selectable.Dpi200x200 = true;
                            }
                            break;
                        case (int)ScanResolutionType.Dpi300x300:
                            {
                                selectable.Dpi300x300 = true;
                            }
                            break;
                        case (int)ScanResolutionType.Dpi400x400:
                            {
                                selectable.Dpi400x400 = true;
                            }
                            break;
                        case (int)ScanResolutionType.Dpi600x600:
                            {
                                selectable.Dpi600x600 = true;
                            }
                            break;
                    }
                }
                // Here a fresh selectable object replaces the one cleared above only when a
                // non-empty list arrives; otherwise the cleared flags stay, and all resolutions
                // are unselectable.
                result.Selectable = selectable;
            }
            
            return result;
        }

        /// <summary>
        /// Reads an SDK colour element back into panel form with the same steps as the file-type
        /// reader, minus the page setting.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanColorSetting ToScanColorSetting(ColorSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The six colour flags are cleared on the constructor's selectable object, which the
            // list loop below then updates in place.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanColorSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanColorSetting();
            result.Selectable.Black = false;
            result.Selectable.BiColor = false;
            result.Selectable.FullColor = false;
            result.Selectable.GrayScale = false;
            result.Selectable.MonoColor = false;
            result.Selectable.AutoColor = false;

            if (source.Protect != null)
            {
                // int.Parse throws on a non-numeric Protect; numeric codes outside the four cases
                // leave the visibility flags unchanged.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }

            int value;

            // Example: Value "abc" fails TryParse and gives -1; a number that is not a declared
            // ScanColorType member also gives -1.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanColorType), value))
                {
                    //取得したDefaultが ScanColorTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanColorType)(-1);
                }
                else
                {
                    result.Default = (ScanColorType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanColorType)(-1);
            }

            // The colour list has the same ArraySize gate as the other lists: only the exact text
            // "0" skips it.
            if (source.ColorSelectionItem != null && source.ColorSelectionItem.ColorModeList != null && source.ColorSelectionItem.ColorModeList.ArraySize != "0")
            {
                //選択できる型を再設定
                foreach (string type in source.ColorSelectionItem.ColorModeList.ColorMode)
                {
                    // Order in the list does not matter; each code sets its own flag, and a
                    // repeated code sets it again.
                    switch (int.Parse(type))
                    {
                        case (int)ScanColorType.Black:
                            {
                                result.Selectable.Black = true;
                            }
                            break;
                        case (int)ScanColorType.GrayScale:
                            {
                                result.Selectable.GrayScale = true;
                            }
                            break;
                        case (int)ScanColorType.BiColor:
                            {
                                result.Selectable.BiColor = true;
                            }
                            break;
                        case (int)ScanColorType.MonoColor:
                            {
                                result.Selectable.MonoColor = true;
                            }
                            break;
                        case (int)ScanColorType.FullColor:
                            {
                                result.Selectable.FullColor = true;
                            }
                            break;
                        case (int)ScanColorType.AutoColor:
                            {
                                result.Selectable.AutoColor = true;
                            }
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads an SDK scan-size element back into panel form: clears all three selectable groups,
        /// parses the default, the standard size and the custom X/Y, then decodes Protect.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting ToScanSizeSetting(ScanSizeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // No size message field sets any of these flags, so after this reset every scan-size,
            // fixed-form and photo size is always reported as unselectable.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting();
            // Auto, CustomSize, PhotoSize and StandardSize here are the size-kind flags; the
            // fixed-form and photo groups below are separate objects.
            result.ScanSizeValueSelectable.Auto = false;
            result.ScanSizeValueSelectable.CustomSize = false;
            result.ScanSizeValueSelectable.PhotoSize = false;
            result.ScanSizeValueSelectable.StandardSize = false;

            result.FixedFormSizeSelectable.A3Sef = false;
            result.FixedFormSizeSelectable.A4Lef = false;
            result.FixedFormSizeSelectable.A4Sef = false;
            result.FixedFormSizeSelectable.A5Lef = false;
            result.FixedFormSizeSelectable.A5Sef = false;
            result.FixedFormSizeSelectable.A6CardLef = false;
            result.FixedFormSizeSelectable.A6CardSef = false;
            result.FixedFormSizeSelectable.A6Sef = false;
            result.FixedFormSizeSelectable.B4Sef = false;
            result.FixedFormSizeSelectable.B5Lef = false;
            result.FixedFormSizeSelectable.B5Sef = false;
            result.FixedFormSizeSelectable.B6Sef = false;
            result.FixedFormSizeSelectable.EnvelopeLef = false;
            result.FixedFormSizeSelectable.EnvelopeSef = false;
            result.FixedFormSizeSelectable.ExecutiveLef = false;
            result.FixedFormSizeSelectable.ExecutiveSef = false;
            result.FixedFormSizeSelectable.FoolscapSef = false;
            result.FixedFormSizeSelectable.LedgerSef = false;
            result.FixedFormSizeSelectable.LegalSef = false;
            result.FixedFormSizeSelectable.LetterLef = false;
            result.FixedFormSizeSelectable.LetterSef = false;
            result.FixedFormSizeSelectable.PostCardLef = false;
            result.FixedFormSizeSelectable.PostCardSef = false;
            result.FixedFormSizeSelectable.Prc16KLef = false;
            result.FixedFormSizeSelectable.Prc16KSef = false;
            result.FixedFormSizeSelectable.Prc8KSef = false;
            result.FixedFormSizeSelectable.StatementLef = false;
            result.FixedFormSizeSelectable.StatementSef = false;
            result.FixedFormSizeSelectable.LetterLegalMixed = false;
            result.FixedFormSizeSelectable.SP_Folio = false;
            result.FixedFormSizeSelectable.Size_8x10Half = false;
            result.FixedFormSizeSelectable.Kai16 = false;
            result.FixedFormSizeSelectable.Kai32 = false;
            result.FixedFormSizeSelectable.Size_8Halfx13Half = false;
            result.FixedFormSizeSelectable.Size_8Halfx13 = false;
            result.FixedFormSizeSelectable.Folio = false;
            result.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = false;
            result.FixedFormSizeSelectable.Size_8x10 = false;
            result.FixedFormSizeSelectable.DoublePostcard = false;
            result.FixedFormSizeSelectable.B5_ISO = false;
            result.FixedFormSizeSelectable.A6SefLef = false;

            result.PhotoSizeSelectable.Elef = false;
            result.PhotoSizeSelectable.Esef = false;
            result.PhotoSizeSelectable.Llef = false;
            result.PhotoSizeSelectable.Lsef = false;
            result.PhotoSizeSelectable.R2Lef = false;
            result.PhotoSizeSelectable.R2Sef = false;
            result.PhotoSizeSelectable.Size10x15Lef = false;
            result.PhotoSizeSelectable.Size10x15Sef = false;
            result.PhotoSizeSelectable.Size13x18Lef = false;
            result.PhotoSizeSelectable.Size13x18Sef = false;
            result.PhotoSizeSelectable.Size9x13Lef = false;
            result.PhotoSizeSelectable.Size9x13Sef = false;
            result.PhotoSizeSelectable.StandardLef = false;
            result.PhotoSizeSelectable.StandardSef = false;

            int value;

            // Same fallback as the other readers: a missing, non-numeric or undeclared Value gives
            // Default -1.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanSizeType), value))
                {
                    //取得したDefaultが ScanSizeTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanSizeType)(-1);
                }
                else
                {
                    result.Default = (ScanSizeType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanSizeType)(-1);
            }

            // The standard size is read whenever present, independent of the Default type, unlike
            // the writer which emits it only for StandardSize.
            if (source.FixedFormSize != null)
            {
                // A FixedFormSize that does not parse, or names no ScanStandardSizeType member,
                // becomes -1; a null FixedFormSize leaves StandardSize at its constructor value.
                if (int.TryParse(source.FixedFormSize, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanStandardSizeType), value))
                    {
                        //取得した値が ScanStandardSizeTypeの値と一致しない場合、-1を使用する
                        result.StandardSize = (ScanStandardSizeType)(-1);
                    }
                    else
                    {
                        result.StandardSize = (ScanStandardSizeType)value;
                    }
                }
                else
                {
                    //取得した値が 数値以外の場合、-1を使用する
                    result.StandardSize = (ScanStandardSizeType)(-1);
                }
            }

            // X and Y are handled separately; a message with only X updates only X, and Y keeps
            // its constructor value.
            if (source.CustomSize != null)
            {
                if (source.CustomSize.X != null)
                {
                    // Unlike the enum fields, these use decimal.Parse, so a non-numeric X or Y
                    // throws FormatException instead of falling back to a default.
                    result.CustomSize.X = decimal.Parse(source.CustomSize.X, CultureInfo.InvariantCulture);
                }
                if (source.CustomSize.Y != null)
                {
                    result.CustomSize.Y = decimal.Parse(source.CustomSize.Y, CultureInfo.InvariantCulture);
                }
            }

            // Protect is decoded last here, but it touches only the visibility flags, so its place
            // in the method does not change the result.
            if (source.Protect != null)
            {
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Reads an SDK duplex element back into panel form: clears the three selectable modes,
        /// parses the default with a -1 fallback, and decodes Protect.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanDuplexSetting ToScanDuplexSetting(Duplex source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanDuplexSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanDuplexSetting();
            // The device Duplex form carries no selection list, so all three duplex choices always
            // come back unselectable.
            result.Selectable.CoverAndDuplex = false;
            result.Selectable.Duplex = false;
            result.Selectable.Simplex = false;

            int value;

            // Example: a Value that is a declared ScanDuplexType code is used directly; "x" or an
            // undeclared number gives -1.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanDuplexType), value))
                {
                    //取得したDefaultが ScanDuplexTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanDuplexType)(-1);
                }
                else
                {
                    result.Default = (ScanDuplexType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanDuplexType)(-1);
            }

            if (source.Protect != null)
            {
                // int.Parse throws on non-numeric text here, unlike the TryParse used for Value
                // above.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads an SDK separate-scan element back into panel form, restoring only visibility and
        /// the default.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting ToScanSeparateSetting(SeparateScan source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Separation and blank-page settings have no selectable list, so only visibility and
            // the default are restored.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting();

            if (source.Protect != null)
            {
                // A non-numeric Protect throws, while a non-numeric Value below only falls back to
                // -1; the two fields treat bad text differently.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }

            int value;

            // A null Value fails TryParse and so gives -1, unlike the blank-page reader, which
            // skips a null Value.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanSeparateType), value))
                {
                    //取得したDefaultが ScanSeparateTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanSeparateType)(-1);
                }
                else
                {
                    result.Default = (ScanSeparateType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanSeparateType)(-1);
            }
            return result;
        }

        /// <summary>
        /// Reads an SDK blank-page element back into panel form, restoring visibility and the
        /// default.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting ToScanDeleteBlankPageSetting(DeleteBlankPageSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting();

            if (source.Protect != null)
            {
                // The same four-way Protect decode as the other readers; a numeric code outside
                // those cases changes nothing.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }

            // Only this reader guards against a null Value; with no Value the Default keeps its
            // constructor value instead of becoming -1.
            if (source.Value != null)
            {
                int value;

                // A present but non-numeric or undeclared Value gives -1, the same fallback as the
                // other readers.
                if (int.TryParse(source.Value, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanDeleteBlankPageType), value))
                    {
                        //取得したDefaultが ScanDeleteBlankPageTypeの値と一致しない場合、-1を使用する
                        result.Default = (ScanDeleteBlankPageType)(-1);
                    }
                    else
                    {
                        result.Default = (ScanDeleteBlankPageType)value;
                    }
                }
                else
                {
                    //取得したDefaultが 数値以外の場合、-1を使用する
                    result.Default = (ScanDeleteBlankPageType)(-1);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads an SDK original-type element back into panel form: clears both selectable groups,
        /// parses the default, decodes Protect, and parses PhotoType when present.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting ToScanOriginalTypeSetting(OriginalTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting();

            // Original and photo type selections have no list in the message, so all of them
            // always come back unselectable.
            result.OriginalTypeSelectable.CopiedPaper = false;
            result.OriginalTypeSelectable.DotMatrixOriginal = false;
            result.OriginalTypeSelectable.Photo = false;
            result.OriginalTypeSelectable.Text = false;
            result.OriginalTypeSelectable.TextAndPhoto = false;
            result.OriginalTypeSelectable.TextCompressionPriority = false;

            result.PhotoTypeSelectable.PhotoPaper = false;
            result.PhotoTypeSelectable.PrintedPhoto = false;

            int value;

            // Example: Value "abc" gives Default -1; a declared ScanOriginalType code is used as
            // is.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanOriginalType), value))
                {
                    //取得したDefaultが ScanOriginalTypeの値と一致しない場合、-1を使用する
                    result.Default = (ScanOriginalType)(-1);
                }
                else
                {
                    result.Default = (ScanOriginalType)value;
                }
            }
            else
            {
                //取得したDefaultが 数値以外（nullなど）の場合、-1を使用する
                result.Default = (ScanOriginalType)(-1);
            }

            if (source.Protect != null)
            {
                // int.Parse throws on a non-numeric Protect; an undeclared numeric code leaves the
                // visibility flags as constructed.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case (int)Protect.None:
                        {
                            result.AllowEdit = false;
                            result.Visible = false;
                        }
                        break;
                    case (int)Protect.Visible:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = false;
                        }
                        break;
                    case (int)Protect.GrayOut:
                        {
                            result.AllowEdit = false;
                            result.Visible = true;
                            result.GrayOut = true;
                        }
                        break;
                    case (int)Protect.AllowEdit:
                        {
                            result.AllowEdit = true;
                            result.Visible = true;
                        }
                        break;
                }
            }

            // PhotoType is written only for Photo and TextAndPhoto originals, so it is absent for
            // other types and the panel PhotoType is then left at its constructor value.
            if (source.PhotoType != null)
            {
                // A PhotoType that is present but non-numeric, or not a declared ScanPhotoType,
                // becomes -1.
                if (int.TryParse(source.PhotoType, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanPhotoType), value))
                    {
                        //取得した値が ScanPhotoTypeの値と一致しない場合、-1を使用する
                        result.PhotoType = (ScanPhotoType)(-1);
                    }
                    else
                    {
                        result.PhotoType = (ScanPhotoType)value;
                    }
                }
                else
                {
                    //取得した値が 数値以外の場合、-1を使用する
                    result.PhotoType = (ScanPhotoType)(-1);
                }
            }

            // The returned object is new, and it shares no references with the SDK source.
            return result;
        }
    }
}
