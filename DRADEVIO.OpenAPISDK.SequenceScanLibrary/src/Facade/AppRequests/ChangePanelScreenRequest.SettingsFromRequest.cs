/*
 * Converts each section of a screen-change request, where every value arrives as a string, into
 * the matching panel control setting object for sharpness, resolution, colour, scan size, original
 * direction, duplex and binding position. All seven converters are private static and share no
 * state, so they can be called in any order. Each one rejects a null section, builds a fresh
 * target and clears its selectable flags. It then maps the numeric protect code onto AllowEdit,
 * Visible and GrayOut, parses the default with a -1 fallback, and switches on one flag per code
 * found in the request's list. Malformed numbers in Protect, in list entries or in custom
 * dimensions are not caught here and reach the caller as exceptions.
 */
using System;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public abstract partial class ChangePanelScreenRequest : ScanAppRequest
    {
        #region Convert methods

        /// <summary>
        /// Converts the sharpness part of the screen-change request into the panel control setting.
        /// Unlike the other converters there is no selectable list; only the protect state and the
        /// default value are carried over.
        /// </summary>
        private static ScanSharpness ToScanSharpness(Sharpness source)
        {
            // The null check runs before anything is built, so a missing sharpness section gives
            // an ArgumentNullException naming "source" and never a partly filled ScanSharpness.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Only properties that the request names are overwritten. GrayOut for codes 1 and 4,
            // and all three flags when Protect is null, keep whatever the ScanSharpness
            // constructor gives them.
            ScanSharpness target = new ScanSharpness();
            if (source.Protect != null)
            {
                // Protect is parsed with int.Parse, so a non-numeric value throws instead of being
                // ignored, while a numeric value other than 1 to 4 leaves AllowEdit, Visible and
                // GrayOut at whatever ScanSharpness starts with.
                switch (int.Parse(source.Protect))
                {
                    // Code 1 hides the control; GrayOut is not touched because it has no meaning
                    // for a hidden control.
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    // Codes 2 and 3 both show a read-only control and differ only in GrayOut: 2
                    // shows it normally, 3 shows it greyed out.
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    // Code 4 is the only editable state; GrayOut keeps its initial value here, so
                    // it is not forced back to false.
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            // value holds a meaningful number only when TryParse succeeds. int.TryParse accepts
            // surrounding whitespace and a leading sign, so " 2 " parses as 2.
            int value;
            // The default goes through TryParse and Enum.IsDefined, so a missing, non-numeric or
            // unknown value becomes -1 rather than throwing; -1 is the marker for "no valid
            // default" in every converter here.
            if (int.TryParse(source.Value, out value))
            {
                // Worked example: Value "2", where member 2 exists, gives Default 2. Value "9",
                // where no member 9 exists, fails IsDefined and ends as -1, the same result as
                // "abc" or null.
                if (!Enum.IsDefined(typeof(ScanSharpnessType), value))
                {
                    // C# allows any int to be cast to an enum, so Default can hold -1 even when
                    // ScanSharpnessType declares no such member. Code that reads Default has to
                    // test for -1 before treating it as a real option.
                    target.Default = (ScanSharpnessType)(-1);
                }
                else
                {
                    // IsDefined has just confirmed that value names a member, so this cast never
                    // yields an undeclared value.
                    target.Default = (ScanSharpnessType)value;
                }
            }
            else
            {
                target.Default = (ScanSharpnessType)(-1);
            }

            // Sharpness has no list step, so the returned control carries only the protect state
            // and the default.
            return target;
        }

        /// <summary>
        /// Converts the resolution request. Every resolution starts unselectable, and only codes
        /// listed in the request are switched on, so a request with no list offers none.
        /// </summary>
        private static ScanResolutionSetting ToScanResolutionSetting(ResolutionSetting source)
        {
            // As in every converter here, only the section itself is checked for null; nested
            // parts are guarded one by one further down.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A new target is created on every call, so no flag or default can carry over from an
            // earlier conversion.
            ScanResolutionSetting target = new ScanResolutionSetting();
            // All flags are cleared first so the result depends only on the request's list and not
            // on the defaults of ScanResolutionSetting.
            target.Selectable.Dpi200x100 = false;
            target.Selectable.Dpi200x200 = false;
            target.Selectable.Dpi300x300 = false;
            target.Selectable.Dpi400x400 = false;
            target.Selectable.Dpi600x600 = false;

            if (source.Protect != null)
            {
                // The mapping is the same one used for sharpness; holding the parsed code in a
                // local changes nothing. An empty or non-numeric Protect throws FormatException
                // here, before the default or the list is read.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            // This parse is reached only if the protect step did not throw, so a bad Protect never
            // leaves a half-set Default behind in a returned object.
            int intValue;
            if (int.TryParse(source.Value, out intValue))
            {
                if (!Enum.IsDefined(typeof(ScanResolutionType), intValue))
                {
                    // The default is checked only against ScanResolutionType and never against the
                    // Selectable flags set below. A valid default can therefore name a resolution
                    // that the list leaves unselectable.
                    target.Default = (ScanResolutionType)(-1);
                }
                else
                {
                    target.Default = (ScanResolutionType)intValue;
                }
            }
            else
            {
                target.Default = (ScanResolutionType)(-1);
            }

            // ArraySize is compared as a string, so only the exact text "0" skips the list; a list
            // whose ArraySize is "00" or blank is still enumerated, and an empty Resolution array
            // then simply leaves every option unselectable.
            if (source.ResolutionSelectionItem != null && source.ResolutionSelectionItem.ResolutionList != null && source.ResolutionSelectionItem.ResolutionList.ArraySize != "0")
            {
                // The loop visits every entry whatever number ArraySize holds, so ArraySize "1"
                // with three entries enables all three. A non-"0" ArraySize with a null Resolution
                // array makes foreach throw NullReferenceException.
                foreach (string item in source.ResolutionSelectionItem.ResolutionList.Resolution)
                {
                    // The selectable value is read into a local, changed and written back, which
                    // only takes effect if Selectable is a struct returned by copy; the other
                    // converters set target.Selectable fields directly, so the two forms must not
                    // be mixed without checking how Selectable is declared.
                    ScanResolutionSelectable targetTemp = target.Selectable;
                    // int.Parse throws FormatException on a non-numeric item and OverflowException
                    // on one outside the Int32 range, so one bad list entry aborts the whole
                    // conversion; numeric codes without a case are ignored, and duplicate codes
                    // just set the same flag again.
                    int intItem = int.Parse(item);
                    // The switch works on the parsed integer, so "02" and "2" both select 200x200,
                    // because int.Parse ignores leading zeros.
                    switch (intItem)
                    {
                        // Codes 1 to 5 map, in order, to 200x100, 200x200, 300x300, 400x400 and
                        // 600x600 dpi; for example a list of "2" and "5" enables 200x200 and
                        // 600x600 only.
                        case 1:
                            targetTemp.Dpi200x100 = true;
                            break;
                        case 2:
                            targetTemp.Dpi200x200 = true;
                            break;
                        case 3:
                            targetTemp.Dpi300x300 = true;
                            break;
                        case 4:
                            targetTemp.Dpi400x400 = true;
                            break;
                        case 5:
                            targetTemp.Dpi600x600 = true;
                            break;
                    }

                    // Each pass starts from the current target.Selectable, so flags set by earlier
                    // entries are kept and the order of the list does not affect the result.
                    target.Selectable = targetTemp;
                }
            }

            // The result holds the protect state, the default (or -1) and exactly the listed
            // resolutions.
            return target;
        }

        /// <summary>
        /// Converts the colour-mode request. Every colour mode starts unselectable and only listed
        /// codes are enabled.
        /// </summary>
        private static ScanColorSetting ToScanColorSetting(ColorSetting source)
        {
            // A null colour section throws before any target exists, just as the other converters
            // do.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The target is new on each call, so its starting AllowEdit, Visible and GrayOut come
            // only from the ScanColorSetting constructor.
            ScanColorSetting target = new ScanColorSetting();
            // All six flags, AutoColor included, are cleared, so a colour mode is offered only
            // when its code appears in the list.
            target.Selectable.Black = false;
            target.Selectable.BiColor = false;
            target.Selectable.FullColor = false;
            target.Selectable.GrayScale = false;
            target.Selectable.MonoColor = false;
            target.Selectable.AutoColor = false;

            if (source.Protect != null)
            {
                // int.Parse applies the current culture's integer rules. Protect "3", for example,
                // gives a visible, greyed-out, read-only control, and "7" leaves all three
                // properties untouched.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            int intValue;
            // The default is validated against ScanColorType on its own. Nothing here ties its
            // numeric value to the list codes mapped below, so the two mappings have to be read
            // separately.
            if (int.TryParse(source.Value, out intValue))
            {
                if (!Enum.IsDefined(typeof(ScanColorType), intValue))
                {
                    target.Default = (ScanColorType)(-1);
                }
                else
                {
                    target.Default = (ScanColorType)intValue;
                }
            }
            else
            {
                target.Default = (ScanColorType)(-1);
            }

            // A missing ColorSelectionItem, a missing ColorModeList or an ArraySize of exactly "0"
            // each leave every colour mode unselectable.
            if (source.ColorSelectionItem != null && source.ColorSelectionItem.ColorModeList != null && source.ColorSelectionItem.ColorModeList.ArraySize != "0")
            {
                // Unlike the resolution loop, flags are set directly on target.Selectable. A list
                // of "1", "2", "2" enables FullColor and Black, and the repeated 2 changes
                // nothing.
                foreach (string item in source.ColorSelectionItem.ColorModeList.ColorMode)
                {
                    // A non-numeric entry throws here and leaves the loop part-way, and no
                    // ScanColorSetting is returned.
                    int intItem = int.Parse(item);
                    switch (intItem)
                    {
                        // The cases are not in numeric order; the mapping is 1 full colour, 2
                        // black, 3 bi-colour, 4 greyscale, 5 mono colour and 6 auto colour.
                        case 2:
                            target.Selectable.Black = true;
                            break;
                        case 4:
                            target.Selectable.GrayScale = true;
                            break;
                        case 3:
                            target.Selectable.BiColor = true;
                            break;
                        case 5:
                            target.Selectable.MonoColor = true;
                            break;
                        case 1:
                            target.Selectable.FullColor = true;
                            break;
                        case 6:
                            target.Selectable.AutoColor = true;
                            break;
                    }
                }
            }

            // The colour control is returned with unlisted modes cleared and the default either
            // valid or -1.
            return target;
        }

        /// <summary>
        /// Converts the scan-size request into three independent selectable groups (size kind,
        /// fixed form size, photo size) plus the default kind, chosen standard and photo size, and
        /// custom dimensions.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting ToScanSizeSetting(IF.ReqChangeScreenNS.ScanSizeSetting source)
        {
            // Only the section is null-checked here. CustomSize, the selection item and its lists
            // may each be null and are skipped when they are.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Both imported namespaces declare a ScanSizeSetting, so the names are spelled out in
            // full. The target is the panel control type and the source is the request type.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting target = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting();

            //ScanSizeValueSelectable
            target.ScanSizeValueSelectable.Auto = false;
            // The four size-kind flags are cleared so that only codes in ScanSizeVaueList can
            // enable them.
            target.ScanSizeValueSelectable.CustomSize = false;
            target.ScanSizeValueSelectable.PhotoSize = false;
            target.ScanSizeValueSelectable.StandardSize = false;

            //FixedFormSizeSelectable
            target.FixedFormSizeSelectable.A3Sef = false;
            // There are 41 clearing lines, one for each case of the FixedFormSizeList switch
            // below. A flag added to FixedFormSizeSelectable needs both a clearing line here and a
            // case there to behave like the rest.
            target.FixedFormSizeSelectable.A4Lef = false;
            target.FixedFormSizeSelectable.A4Sef = false;
            target.FixedFormSizeSelectable.A5Lef = false;
            target.FixedFormSizeSelectable.A5Sef = false;
            target.FixedFormSizeSelectable.A6CardLef = false;
            target.FixedFormSizeSelectable.A6CardSef = false;
            target.FixedFormSizeSelectable.A6Sef = false;
            target.FixedFormSizeSelectable.B4Sef = false;
            target.FixedFormSizeSelectable.B5Lef = false;
            target.FixedFormSizeSelectable.B5Sef = false;
            target.FixedFormSizeSelectable.B6Sef = false;
            target.FixedFormSizeSelectable.EnvelopeLef = false;
            target.FixedFormSizeSelectable.EnvelopeSef = false;
            target.FixedFormSizeSelectable.ExecutiveLef = false;
            target.FixedFormSizeSelectable.ExecutiveSef = false;
            target.FixedFormSizeSelectable.FoolscapSef = false;
            target.FixedFormSizeSelectable.LedgerSef = false;
            target.FixedFormSizeSelectable.LegalSef = false;
            target.FixedFormSizeSelectable.LetterLef = false;
            target.FixedFormSizeSelectable.LetterSef = false;
            target.FixedFormSizeSelectable.PostCardLef = false;
            target.FixedFormSizeSelectable.PostCardSef = false;
            target.FixedFormSizeSelectable.Prc16KLef = false;
            target.FixedFormSizeSelectable.Prc16KSef = false;
            target.FixedFormSizeSelectable.Prc8KSef = false;
            target.FixedFormSizeSelectable.StatementLef = false;
            target.FixedFormSizeSelectable.StatementSef = false;
            target.FixedFormSizeSelectable.LetterLegalMixed = false;
            target.FixedFormSizeSelectable.SP_Folio = false;
            target.FixedFormSizeSelectable.Size_8x10Half = false;
            target.FixedFormSizeSelectable.Kai16 = false;
            target.FixedFormSizeSelectable.Kai32 = false;
            target.FixedFormSizeSelectable.Size_8Halfx13Half = false;
            target.FixedFormSizeSelectable.Size_8Halfx13 = false;
            target.FixedFormSizeSelectable.Folio = false;
            target.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = false;
            target.FixedFormSizeSelectable.Size_8x10 = false;
            target.FixedFormSizeSelectable.DoublePostcard = false;
            target.FixedFormSizeSelectable.B5_ISO = false;
            target.FixedFormSizeSelectable.A6SefLef = false;

            //PhotoSizeSelectable
            target.PhotoSizeSelectable.Elef = false;
            // The 14 photo flags are cleared in the same way and match the 14 cases of the
            // PhotoSizeList switch.
            target.PhotoSizeSelectable.Esef = false;
            target.PhotoSizeSelectable.Llef = false;
            target.PhotoSizeSelectable.Lsef = false;
            target.PhotoSizeSelectable.R2Lef = false;
            target.PhotoSizeSelectable.R2Sef = false;
            target.PhotoSizeSelectable.Size10x15Lef = false;
            target.PhotoSizeSelectable.Size10x15Sef = false;
            target.PhotoSizeSelectable.Size13x18Lef = false;
            target.PhotoSizeSelectable.Size13x18Sef = false;
            target.PhotoSizeSelectable.Size9x13Lef = false;
            target.PhotoSizeSelectable.Size9x13Sef = false;
            target.PhotoSizeSelectable.StandardLef = false;
            target.PhotoSizeSelectable.StandardSef = false;

            // intValue is reused for the standard and photo size parses below, so each block must
            // assign it through its own TryParse before reading it.
            int intValue;
            // Value is the default size kind, checked against ScanSizeType. Unlike FixedFormSize
            // and PhotoSize it has no null guard, so a null Value sets Default to -1 instead of
            // keeping the initial value.
            if (int.TryParse(source.Value, out intValue))
            {
                if (!Enum.IsDefined(typeof(ScanSizeType), intValue))
                {
                    target.Default = (ScanSizeType)(-1);
                }
                else
                {
                    target.Default = (ScanSizeType)intValue;
                }
            }
            else
            {
                target.Default = (ScanSizeType)(-1);
            }

            // When FixedFormSize or PhotoSize is absent the target keeps its initial value instead
            // of -1; only a present but invalid value becomes -1.
            if (source.FixedFormSize != null)
            {
                // Worked example: FixedFormSize "2", where member 2 exists, sets StandardSize 2,
                // and "A4" fails TryParse and sets -1. The value is checked only against
                // ScanStandardSizeType and never against the FixedFormSizeSelectable flags.
                if (int.TryParse(source.FixedFormSize, out intValue))
                {
                    if (!Enum.IsDefined(typeof(ScanStandardSizeType), intValue))
                    {
                        target.StandardSize = (ScanStandardSizeType)(-1);
                    }
                    else
                    {
                        target.StandardSize = (ScanStandardSizeType)intValue;
                    }
                }
                else
                {
                    target.StandardSize = (ScanStandardSizeType)(-1);
                }
            }

            // PhotoSize follows the same three outcomes against ScanPhotoSizeType: a valid member,
            // -1 for an undefined or non-numeric value, or untouched when null.
            if (source.PhotoSize != null)
            {
                if (int.TryParse(source.PhotoSize, out intValue))
                {
                    if (!Enum.IsDefined(typeof(ScanPhotoSizeType), intValue))
                    {
                        target.PhotoSize = (ScanPhotoSizeType)(-1);
                    }
                    else
                    {
                        target.PhotoSize = (ScanPhotoSizeType)intValue;
                    }
                }
                else
                {
                    target.PhotoSize = (ScanPhotoSizeType)(-1);
                }
            }

            // When CustomSize itself is null, both dimensions keep their constructed values.
            if (source.CustomSize != null)
            {
                if (source.CustomSize.X != null)
                {
                    // Custom dimensions use the invariant culture, so "210.5" parses the same on
                    // every panel locale; a malformed number throws FormatException. A missing X
                    // or Y leaves that dimension unchanged.
                    target.CustomSize.X = decimal.Parse(source.CustomSize.X, CultureInfo.InvariantCulture);
                }
                // decimal.Parse with only a format provider uses NumberStyles.Number, which
                // accepts group separators. Under the invariant culture "1,000" therefore reads as
                // 1000 and "210,5" as 2105, not 210.5.
                if (source.CustomSize.Y != null)
                {
                    target.CustomSize.Y = decimal.Parse(source.CustomSize.Y, CultureInfo.InvariantCulture);
                }
            }

            // Here the protect state is applied after the default values, whereas sharpness,
            // resolution and colour apply it before; the two steps write different properties, so
            // the order does not change the result.
            if (source.Protect != null)
            {
                // This parse comes after the custom dimensions, so a malformed CustomSize number
                // throws before Protect is even read.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            // Each of the three lists below is checked for null and for ArraySize "0" on its own,
            // so a request can enable options in one group and leave the other groups entirely
            // unselectable.
            if (source.ScanSizeSelectionItem != null && source.ScanSizeSelectionItem.ScanSizeList != null && source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails != null)
            {
                //ScanSizeValueList
                if (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList != null && source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.ArraySize != "0")
                {
                    // Entries come from the Value array of ScanSizeVaueList. A list of "1" and
                    // "255" enables Auto and CustomSize and leaves standard and photo
                    // unselectable.
                    foreach (string item in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Value)
                    {
                        // Codes 0 and 4 to 254 match no case and are dropped without effect. A
                        // non-numeric entry throws and ends the whole conversion.
                        int intItem = int.Parse(item);
                        switch (intItem)
                        {
                            case 1:
                                target.ScanSizeValueSelectable.Auto = true;
                                break;
                            // Custom size uses code 255 rather than 4; the size kinds are 1 auto,
                            // 2 standard, 3 photo and 255 custom.
                            case 255:
                                target.ScanSizeValueSelectable.CustomSize = true;
                                break;
                            case 3:
                                target.ScanSizeValueSelectable.PhotoSize = true;
                                break;
                            case 2:
                                target.ScanSizeValueSelectable.StandardSize = true;
                                break;
                        }
                    }
                }

                //FixedFormSizeList
                if (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList != null && source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.ArraySize != "0")
                {
                    // A list of "2" and "3" enables A4Sef and A4Lef but nothing else. Each
                    // orientation has its own code, so both must be listed to offer both.
                    foreach (string item in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.FixedFormSize)
                    {
                        // The case labels are not in numeric order, so looking up a code means
                        // scanning the whole switch rather than counting down from the top.
                        int intItem = int.Parse(item);
                        switch (intItem)
                        {
                            // Fixed form size codes run from 1 to 41 and are matched one by one;
                            // an unlisted code, for example 42, enables nothing.
                            case 1:
                                target.FixedFormSizeSelectable.A3Sef = true;
                                break;
                            case 3:
                                target.FixedFormSizeSelectable.A4Lef = true;
                                break;
                            case 2:
                                target.FixedFormSizeSelectable.A4Sef = true;
                                break;
                            case 5:
                                target.FixedFormSizeSelectable.A5Lef = true;
                                break;
                            case 4:
                                target.FixedFormSizeSelectable.A5Sef = true;
                                break;
                            case 27:
                                target.FixedFormSizeSelectable.A6CardLef = true;
                                break;
                            case 24:
                                target.FixedFormSizeSelectable.A6CardSef = true;
                                break;
                            case 6:
                                target.FixedFormSizeSelectable.A6Sef = true;
                                break;
                            case 7:
                                target.FixedFormSizeSelectable.B4Sef = true;
                                break;
                            case 9:
                                target.FixedFormSizeSelectable.B5Lef = true;
                                break;
                            case 8:
                                target.FixedFormSizeSelectable.B5Sef = true;
                                break;
                            case 10:
                                target.FixedFormSizeSelectable.B6Sef = true;
                                break;
                            case 26:
                                target.FixedFormSizeSelectable.EnvelopeLef = true;
                                break;
                            case 23:
                                target.FixedFormSizeSelectable.EnvelopeSef = true;
                                break;
                            case 16:
                                target.FixedFormSizeSelectable.ExecutiveLef = true;
                                break;
                            case 15:
                                target.FixedFormSizeSelectable.ExecutiveSef = true;
                                break;
                            case 22:
                                target.FixedFormSizeSelectable.FoolscapSef = true;
                                break;
                            case 11:
                                target.FixedFormSizeSelectable.LedgerSef = true;
                                break;
                            case 12:
                                target.FixedFormSizeSelectable.LegalSef = true;
                                break;
                            case 14:
                                target.FixedFormSizeSelectable.LetterLef = true;
                                break;
                            case 13:
                                target.FixedFormSizeSelectable.LetterSef = true;
                                break;
                            case 28:
                                target.FixedFormSizeSelectable.PostCardLef = true;
                                break;
                            case 25:
                                target.FixedFormSizeSelectable.PostCardSef = true;
                                break;
                            case 21:
                                target.FixedFormSizeSelectable.Prc16KLef = true;
                                break;
                            case 20:
                                target.FixedFormSizeSelectable.Prc16KSef = true;
                                break;
                            case 19:
                                target.FixedFormSizeSelectable.Prc8KSef = true;
                                break;
                            case 18:
                                target.FixedFormSizeSelectable.StatementLef = true;
                                break;
                            case 17:
                                target.FixedFormSizeSelectable.StatementSef = true;
                                break;
                            case 29:
                                target.FixedFormSizeSelectable.LetterLegalMixed = true;
                                break;
                            case 30:
                                target.FixedFormSizeSelectable.SP_Folio = true;
                                break;
                            case 31:
                                target.FixedFormSizeSelectable.Size_8x10Half = true;
                                break;
                            case 32:
                                target.FixedFormSizeSelectable.Kai16 = true;
                                break;
                            case 33:
                                target.FixedFormSizeSelectable.Kai32 = true;
                                break;
                            case 34:
                                target.FixedFormSizeSelectable.Size_8Halfx13Half = true;
                                break;
                            case 35:
                                target.FixedFormSizeSelectable.Size_8Halfx13 = true;
                                break;
                            case 36:
                                target.FixedFormSizeSelectable.Folio = true;
                                break;
                            case 37:
                                target.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = true;
                                break;
                            case 38:
                                target.FixedFormSizeSelectable.Size_8x10 = true;
                                break;
                            case 39:
                                target.FixedFormSizeSelectable.DoublePostcard = true;
                                break;
                            case 40:
                                target.FixedFormSizeSelectable.B5_ISO = true;
                                break;
                            case 41:
                                target.FixedFormSizeSelectable.A6SefLef = true;
                                break;
                        }
                    }
                }

                //PhotoSizeList
                if (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList != null && source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.ArraySize != "0")
                {
                    // A list of "11" and "12" enables StandardSef and StandardLef. An entry "15"
                    // matches nothing, and ArraySize "0" skips the group even when entries exist.
                    foreach (string item in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.PhotoSize)
                    {
                        // Leading zeros and surrounding whitespace are accepted by int.Parse, so "
                        // 07" still enables Size10x15Sef.
                        int intItem = int.Parse(item);
                        switch (intItem)
                        {
                            // Photo size codes run from 1 to 14, odd codes being the Sef variant
                            // and even codes the Lef variant of the same size, for example 7 and 8
                            // for 10x15.
                            case 4:
                                target.PhotoSizeSelectable.Elef = true;
                                break;
                            case 3:
                                target.PhotoSizeSelectable.Esef = true;
                                break;
                            case 2:
                                target.PhotoSizeSelectable.Llef = true;
                                break;
                            case 1:
                                target.PhotoSizeSelectable.Lsef = true;
                                break;
                            case 14:
                                target.PhotoSizeSelectable.R2Lef = true;
                                break;
                            case 13:
                                target.PhotoSizeSelectable.R2Sef = true;
                                break;
                            case 8:
                                target.PhotoSizeSelectable.Size10x15Lef = true;
                                break;
                            case 7:
                                target.PhotoSizeSelectable.Size10x15Sef = true;
                                break;
                            case 6:
                                target.PhotoSizeSelectable.Size13x18Lef = true;
                                break;
                            case 5:
                                target.PhotoSizeSelectable.Size13x18Sef = true;
                                break;
                            case 10:
                                target.PhotoSizeSelectable.Size9x13Lef = true;
                                break;
                            case 9:
                                target.PhotoSizeSelectable.Size9x13Sef = true;
                                break;
                            case 12:
                                target.PhotoSizeSelectable.StandardLef = true;
                                break;
                            case 11:
                                target.PhotoSizeSelectable.StandardSef = true;
                                break;
                        }
                    }
                }
            }

            // The three selectable groups are filled independently, and the default kind, standard
            // size and photo size are never checked against them.
            return target;
        }

        /// <summary>
        /// Converts the original direction request; codes 1 to 4 enable top, bottom, left and right
        /// respectively, and all start unselectable.
        /// </summary>
        private static ScanOriginalDirectionSetting ToScanOriginalDirectionSetting(DirectionSetting source)
        {
            // A null direction section is rejected before any object is built.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The object is new on each call, so flags and protect state come only from the
            // constructor and this request.
            ScanOriginalDirectionSetting target = new ScanOriginalDirectionSetting();
            // All four directions start cleared and become selectable only through the list below.
            target.Selectable.Bottom = false;
            target.Selectable.Left = false;
            target.Selectable.Right = false;
            target.Selectable.Top = false;

            int value;
            // Here the default is set before the protect state, as in duplex and binding. If the
            // Protect parse then throws, the Default already written is lost with the discarded
            // target.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanOriginalDirectionType), value))
                {
                    target.Default = (ScanOriginalDirectionType)(-1);
                }
                else
                {
                    target.Default = (ScanOriginalDirectionType)value;
                }
            }
            else
            {
                target.Default = (ScanOriginalDirectionType)(-1);
            }

            if (source.Protect != null)
            {
                // Protect codes outside 1 to 4 parse without error but match no case, so the
                // control keeps its constructed visibility and editability.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            // The same guard as the other lists applies: no selection item, no DirectionList or
            // ArraySize "0" leaves every direction unselectable.
            if (source.DirectionSelectionItem != null && source.DirectionSelectionItem.DirectionList != null && source.DirectionSelectionItem.DirectionList.ArraySize != "0")
            {
                // A list of "1" and "3" enables Top and Left. Bottom and Right stay false from the
                // clearing step.
                foreach (string item in source.DirectionSelectionItem.DirectionList.Direction)
                {
                    // A non-numeric entry throws here. A numeric one outside 1 to 4 is ignored.
                    int intItem = int.Parse(item);
                    switch (intItem)
                    {
                        case 2:
                            target.Selectable.Bottom = true;
                            break;
                        case 3:
                            target.Selectable.Left = true;
                            break;
                        case 4:
                            target.Selectable.Right = true;
                            break;
                        case 1:
                            target.Selectable.Top = true;
                            break;
                    }
                }
            }

            // Callers receive the direction control with the default, or -1, and only the listed
            // directions enabled.
            return target;
        }
        /// <summary>
        /// Converts the duplex request; codes 1 simplex, 2 duplex and 3 cover and duplex, with all
        /// three unselectable unless listed.
        /// </summary>
        private static ScanDuplexSetting ToScanDuplexSetting(Duplex source)
        {
            // Like the other converters, the duplex section must be non-null, or
            // ArgumentNullException is thrown.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A new object is created for each call, so results from one request cannot leak into
            // another.
            ScanDuplexSetting target = new ScanDuplexSetting();
            // All three modes are cleared first, so a request without a list offers no duplex
            // choice at all.
            target.Selectable.CoverAndDuplex = false;
            target.Selectable.Duplex = false;
            target.Selectable.Simplex = false;

            int value;
            // A Value of "2" becomes Default 2 only if ScanDuplexType defines it; otherwise, or
            // when the parse fails, Default is -1.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanDuplexType), value))
                {
                    target.Default = (ScanDuplexType)(-1);
                }
                else
                {
                    target.Default = (ScanDuplexType)value;
                }
            }
            else
            {
                target.Default = (ScanDuplexType)(-1);
            }

            if (source.Protect != null)
            {
                // The parse sits inside the null check, so a missing Protect skips the mapping
                // while an empty string throws FormatException.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            // The list is read only when all three checks pass; ArraySize "0" wins even when
            // DuplexMode holds entries.
            if (source.DuplexSelectionItem != null && source.DuplexSelectionItem.DuplexModeList != null && source.DuplexSelectionItem.DuplexModeList.ArraySize != "0")
            {
                // A list of "1" and "3" offers Simplex and CoverAndDuplex but not Duplex, and
                // repeating a code has no further effect.
                foreach (string item in source.DuplexSelectionItem.DuplexModeList.DuplexMode)
                {
                    // Each entry is parsed as it is reached, so an entry that fails to parse stops
                    // the loop and no ScanDuplexSetting is returned.
                    int intItem = int.Parse(item);
                    switch (intItem)
                    {
                        case 3:
                            target.Selectable.CoverAndDuplex = true;
                            break;
                        case 2:
                            target.Selectable.Duplex = true;
                            break;
                        case 1:
                            target.Selectable.Simplex = true;
                            break;
                    }
                }
            }

            // The duplex control is returned with its default and only the listed modes enabled.
            return target;
        }

        /// <summary>
        /// Converts the binding position request; codes 1 auto, 2 left and 3 top, with all three
        /// unselectable unless listed.
        /// </summary>
        private static ScanBindingPositionSetting ToScanBindingPositionSetting(BindingPositionSetting source)
        {
            // The binding position section must be non-null; the nested selection item may be
            // absent.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The target starts from its constructor values, which the protect step overrides only
            // for codes 1 to 4.
            ScanBindingPositionSetting target = new ScanBindingPositionSetting();
            // Auto, Left and Top are cleared so that only listed codes can make them selectable.
            target.Selectable.Auto = false;
            target.Selectable.Left = false;
            target.Selectable.Top = false;

            // As in the other converters, a default outside ScanBindingPositionType becomes -1,
            // and it is not checked against the selectable list, so the default can name an option
            // that is not selectable.
            int value;
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanBindingPositionType), value))
                {
                    target.Default = (ScanBindingPositionType)(-1);
                }
                else
                {
                    target.Default = (ScanBindingPositionType)value;
                }
            }
            else
            {
                target.Default = (ScanBindingPositionType)(-1);
            }

            if (source.Protect != null)
            {
                // Worked example: Protect "2" gives a visible, read-only control with GrayOut
                // false, and Protect "4" makes it editable and visible without touching GrayOut.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        target.AllowEdit = false;
                        target.Visible = false;
                        break;
                    case 2:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = false;
                        break;
                    case 3:
                        target.AllowEdit = false;
                        target.Visible = true;
                        target.GrayOut = true;
                        break;
                    case 4:
                        target.AllowEdit = true;
                        target.Visible = true;
                        break;
                }
            }

            // A missing BindingPositionSelectionItem, a missing BindingPositionList or ArraySize
            // "0" all leave the three positions unselectable.
            if (source.BindingPositionSelectionItem != null && source.BindingPositionSelectionItem.BindingPositionList != null && source.BindingPositionSelectionItem.BindingPositionList.ArraySize != "0")
            {
                // A list of "2" and "3" enables Left and Top but not Auto. The loop ignores
                // ArraySize's number and walks every entry present.
                foreach (string item in source.BindingPositionSelectionItem.BindingPositionList.BindingPosition)
                {
                    // A non-numeric entry throws FormatException and abandons the conversion.
                    // Numeric codes other than 1 to 3 are skipped.
                    int intItem = int.Parse(item);
                    switch (intItem)
                    {
                        case 1:
                            target.Selectable.Auto = true;
                            break;
                        case 2:
                            target.Selectable.Left = true;
                            break;
                        case 3:
                            target.Selectable.Top = true;
                            break;
                    }
                }
            }

            // The returned control carries the protect state, the default (or -1) and the listed
            // positions.
            return target;
        }

        #endregion
    }
}
