/*
 * Translates the string-valued scan settings of an incoming screen-change request into the panel
 * library's typed scan setting objects, one private static converter per setting group. Every
 * converter rejects a null source, builds a fresh result and first clears any "selectable" flags,
 * so only codes listed in the request turn them on. Each then maps the numeric Protect code onto
 * AllowEdit, Visible and GrayOut, parses enum-coded strings with a fallback of -1, and sets
 * boolean flags from code lists. The converters share no state, so they can be called in any
 * order. Inputs read with int.Parse or decimal.Parse throw on non-numeric text, while the TryParse
 * paths never throw and fall back to -1.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
    using System;

    public abstract partial class ChangePanelScreenRequest : ScanAppRequest
    {
        #region internal method

        /// <summary>
        /// Builds the panel's originals setting from the request's OriginalsSetting. Detail fields
        /// that are absent keep whatever the new result was constructed with, except MixedOriginal,
        /// which becomes -1 when missing. The three selectable flags end up true only for codes
        /// listed in the request.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalsSetting ToScanOriginalsSetting(OriginalsSetting source)
        {
            // A null source has nothing to convert, so it is rejected at once rather than
            // producing an empty setting.
            if (source == null) throw new ArgumentNullException("source");

            // The selectable flags are cleared before the list is read, because the list only ever
            // sets flags to true. A code missing from the request must therefore leave its option
            // unselectable.
            SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalsSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalsSetting();
            // Set default value
            result.SettingDetails.Selectable.DifferentWidthMixed = false;
            result.SettingDetails.Selectable.None = false;
            result.SettingDetails.Selectable.SameWidthMixed = false;

            // Protect maps to UI state. 1 hides the item and blocks editing. 2 shows it read-only
            // and not grayed. 3 shows it read-only and grayed. 4 shows it editable. Codes 1 and 4
            // do not touch GrayOut, so it keeps its constructed value. For example, Protect "3"
            // gives AllowEdit false, Visible true and GrayOut true.
            if (source.Protect != null)
            {
                // int.Parse is used here, not TryParse, so a non-numeric or out-of-range Protect
                // string throws instead of being ignored. Only a null Protect skips the block.
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    // Any other numeric code, such as 0 or 5, leaves AllowEdit, Visible and
                    // GrayOut exactly as the result was constructed.
                    default:
                        break;
                }
            }

            // When SettingDetails is null, the whole detail section, including MixedOriginal and
            // the selectable list, is skipped. The flags then stay false from the defaults above.
            if (source.SettingDetails != null)
            {
                if (source.SettingDetails.LongOriginal != null)
                {
                    // Each on/off field is converted only when present, so a missing field keeps
                    // the result's constructed value rather than being forced off.
                    result.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
                }

                int value = 0;
                // Unlike its neighbours, MixedOriginal has no null check. int.TryParse returns
                // false for null, so a missing value lands in the -1 branch. For example, "2"
                // becomes member 2 if that member is defined, while "x", null and an undefined "9"
                // all become -1.
                if (int.TryParse(source.SettingDetails.MixedOriginal, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanMixedOriginalType), value))
                    {
                        // -1 marks a code that is missing, non-numeric or not a defined member, so
                        // downstream code sees these three cases as one value.
                        result.SettingDetails.MixedOriginal = (ScanMixedOriginalType)(-1);
                    }
                    else
                    {
                        result.SettingDetails.MixedOriginal = (ScanMixedOriginalType)value;
                    }
                }
                else
                {
                    result.SettingDetails.MixedOriginal = (ScanMixedOriginalType)(-1);
                }

                if (source.SettingDetails.ThinPaperOriginal != null)
                {
                    result.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
                }

                if (source.SettingDetails.ZFoldedOriginal != null)
                {
                    result.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
                }

                if (source.SettingDetails.OriginalsSettingSelectionItem != null
                    && source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList != null)
                {
                    // ArraySize is compared as a string, so only the exact text "0" skips the
                    // list. Any other size text, including null, goes on to enumerate
                    // MixedOriginal.
                    if (source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.ArraySize != "0")
                    {
                        foreach (var item in source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.MixedOriginal)
                        {
                            // Codes map to flags as follows: 1 to None, 2 to SameWidthMixed, and 3
                            // to DifferentWidthMixed. Other numbers are ignored, and repeating a
                            // code just sets the same flag again. A non-numeric entry makes
                            // int.Parse throw and aborts the whole conversion. For example, the
                            // list ["3","1","7"] enables DifferentWidthMixed and None.
                            switch (int.Parse(item))
                            {
                                case 3:
                                    result.SettingDetails.Selectable.DifferentWidthMixed = true;
                                    break;

                                case 1:
                                    result.SettingDetails.Selectable.None = true;
                                    break;

                                case 2:
                                    result.SettingDetails.Selectable.SameWidthMixed = true;
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Converts the despeckle setting, which has only a Protect code and an on/off value.
        /// Either one may be absent, and its target fields then keep their constructed values.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanDespeckleSetting ToScanDespeckleSetting(Despeckle source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanDespeckleSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanDespeckleSetting();

            if (source.Protect != null)
            {
                // This uses the same Protect mapping as the originals converter: 1 hides, 2 is
                // read-only and visible, 3 is read-only and grayed, and 4 is editable. Any other
                // code changes nothing.
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            if (source.Value != null)
            {
                // Enable is set only when Value is present. OAPConvert.ONOFF does the
                // string-to-flag conversion, so its accepted spellings apply here.
                result.Enable = OAPConvert.ONOFF(source.Value);
            }

            return result;
        }

        /// <summary>
        /// Converts the blank page removal setting in the same two steps as the despeckle
        /// converter: the Protect mapping first, then Enable from Value when it is present.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting ToScanBlankPageRemovalSetting(BlankPageRemoval source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting();

            if (source.Protect != null)
            {
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            if (source.Value != null)
            {
                result.Enable = OAPConvert.ONOFF(source.Value);
            }
            return result;
        }

        /// <summary>
        /// Builds the book original setting. This is the deepest converter: beyond Protect, Enable
        /// and the output method list, it handles the opening and output method enums, center
        /// erase, and frame erase with an overall amount, per-side amounts and per-side values.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting ToScanBookOriginalSetting(BookOriginal source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting();
            //Set default value 
            result.Selectable.BookSpread = false;
            result.Selectable.FrontAndBackCover = false;
            result.Selectable.FrontCover = false;
            result.Selectable.Separate = false;

            // Enable and the Protect-driven fields are independent properties, so handling Value
            // before Protect here has no effect on the result.
            if (source.Value != null)
            {
                result.Enable = OAPConvert.ONOFF(source.Value);
            }

            if (source.Protect != null)
            {
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            if (source.BookOriginalSelectionItem != null
                && source.BookOriginalSelectionItem.BookOriginalList != null)
            {
                // As elsewhere, only the exact size string "0" suppresses the list. Otherwise
                // every OutputMethod entry is parsed with int.Parse.
                if (source.BookOriginalSelectionItem.BookOriginalList.ArraySize != "0")
                {
                    foreach (var item in source.BookOriginalSelectionItem.BookOriginalList.OutputMethod)
                    {
                        // The codes map as 1 to BookSpread, 2 to Separate, 3 to FrontCover and 4
                        // to FrontAndBackCover. Unknown numbers are ignored. For example,
                        // ["2","4"] makes Separate and FrontAndBackCover selectable and leaves the
                        // other two false.
                        switch (int.Parse(item))
                        {
                            case 1:
                                result.Selectable.BookSpread = true;
                                break;

                            case 4:
                                result.Selectable.FrontAndBackCover = true;
                                break;

                            case 3:
                                result.Selectable.FrontCover = true;
                                break;

                            case 2:
                                result.Selectable.Separate = true;
                                break;

                            default:
                                break;
                        }
                    }
                }
            }

            // A null OpeningMethod leaves the property as constructed. A present but non-numeric
            // or undefined value becomes -1, so "absent" and "invalid" are kept apart here, unlike
            // MixedOriginal.
            if (source.OpeningMethod != null)
            {
                int value = 0;
                if (int.TryParse(source.OpeningMethod, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanOpeningMethodType), value))
                    {
                        result.OpeningMethod = (ScanOpeningMethodType)(-1);
                    }
                    else
                    {
                        result.OpeningMethod = (ScanOpeningMethodType)(value);
                    }
                }
                else
                {
                    result.OpeningMethod = (ScanOpeningMethodType)(-1);
                }
            }

            // The output method is handled the same way as the opening method. Null keeps the
            // constructed value, a defined number is cast, and anything else becomes -1.
            if (source.OutputMethod != null)
            {
                int value = 0;
                if (int.TryParse(source.OutputMethod, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanBookOriginalOutputMethodType), value))
                    {
                        result.OutputMethod = (ScanBookOriginalOutputMethodType)(-1);
                    }
                    else
                    {
                        result.OutputMethod = (ScanBookOriginalOutputMethodType)(value);
                    }
                }
                else
                {
                    result.OutputMethod = (ScanBookOriginalOutputMethodType)(-1);
                }
            }

            // The code writes into result.CenterErase and the FrameErase children without creating
            // them, so it depends on the result's constructor having populated these nested
            // objects.
            if (source.CenterErase != null)
            {
                if (source.CenterErase.Value != null)
                {
                    result.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                }

                if (source.CenterErase.EraseWidth != null)
                {
                    // The invariant culture fixes "." as the decimal separator. "2.5" therefore
                    // reads as 2.5 whatever the thread culture is, and a comma form such as "2,5"
                    // is read by invariant rules rather than as a decimal comma.
                    result.CenterErase.EraseWidth = decimal.Parse(source.CenterErase.EraseWidth, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            // Frame erase fields are each copied only when present at every level of nesting. A
            // missing side, or a missing amount or value within a side, leaves that part of the
            // result untouched.
            if (source.FrameErase != null)
            {
                if (source.FrameErase.EntireFrame != null)
                {
                    if (source.FrameErase.EntireFrame.EraseAmount != null)
                    {
                        result.FrameErase.EntireFrame.EraseAmount = decimal.Parse(source.FrameErase.EntireFrame.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                if (source.FrameErase.Separate != null)
                {
                    if (source.FrameErase.Separate.Top != null)
                    {
                        if (source.FrameErase.Separate.Top.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Top.EraseAmount = decimal.Parse(source.FrameErase.Separate.Top.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        if (source.FrameErase.Separate.Top.Value != null)
                        {
                            // The side values are cast straight from int.Parse without an
                            // Enum.IsDefined check. Any integer is stored as is, so "7" becomes
                            // (ScanFrameEraseTop)7 rather than -1, while non-numeric text throws.
                            // The bottom, left and right sides behave the same way.
                            result.FrameErase.Separate.Top.TopErase = (ScanFrameEraseTop)(int.Parse(source.FrameErase.Separate.Top.Value));
                        }
                    }

                    if (source.FrameErase.Separate.Bottom != null)
                    {
                        if (source.FrameErase.Separate.Bottom.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Bottom.EraseAmount = decimal.Parse(source.FrameErase.Separate.Bottom.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        if (source.FrameErase.Separate.Bottom.Value != null)
                        {
                            result.FrameErase.Separate.Bottom.BottomErase = (ScanFrameEraseBottom)(int.Parse(source.FrameErase.Separate.Bottom.Value));
                        }
                    }

                    if (source.FrameErase.Separate.Left != null)
                    {
                        if (source.FrameErase.Separate.Left.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Left.EraseAmount = decimal.Parse(source.FrameErase.Separate.Left.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        if (source.FrameErase.Separate.Left.Value != null)
                        {
                            result.FrameErase.Separate.Left.LeftErase = (ScanFrameEraseLeft)(int.Parse(source.FrameErase.Separate.Left.Value));
                        }
                    }

                    if (source.FrameErase.Separate.Right != null)
                    {
                        if (source.FrameErase.Separate.Right.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Right.EraseAmount = decimal.Parse(source.FrameErase.Separate.Right.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        if (source.FrameErase.Separate.Right.Value != null)
                        {
                            result.FrameErase.Separate.Right.RightErase = (ScanFrameEraseRight)(int.Parse(source.FrameErase.Separate.Right.Value));
                        }
                    }
                }

                // The overall frame erase on/off flag is independent of the per-side data above,
                // so the order of these blocks does not matter.
                if (source.FrameErase.Value != null)
                {
                    result.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                }

                // The erase type follows the usual enum pattern: null keeps the constructed value,
                // a defined number is cast, and any other text or number becomes -1.
                if (source.FrameErase.FrameEraseType != null)
                {
                    int value = 0;
                    if (int.TryParse(source.FrameErase.FrameEraseType, out value))
                    {
                        if (!Enum.IsDefined(typeof(ScanEraseType), value))
                        {
                            result.FrameErase.Type = (ScanEraseType)(-1);
                        }
                        else
                        {
                            result.FrameErase.Type = (ScanEraseType)value;
                        }
                    }
                    else
                    {
                        result.FrameErase.Type = (ScanEraseType)(-1);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Converts the original type setting, which carries a default original type, an optional
        /// photo type and two selectable lists. The original type list and the photo type list each
        /// clear and then set their own flags.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting ToScanOriginalTypeSetting(OriginalTypeSetting source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting();
            // Set default value
            result.OriginalTypeSelectable.CopiedPaper = false;
            result.OriginalTypeSelectable.DotMatrixOriginal = false;
            result.OriginalTypeSelectable.Photo = false;
            result.OriginalTypeSelectable.Text = false;
            result.OriginalTypeSelectable.TextAndPhoto = false;
            result.OriginalTypeSelectable.TextCompressionPriority = false;

            result.PhotoTypeSelectable.PhotoPaper = false;
            result.PhotoTypeSelectable.PrintedPhoto = false;

            // Value is parsed without a null check, so a missing default original type becomes -1
            // through TryParse failing, and never throws.
            int value = 0;
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanOriginalType), value))
                {
                    result.Default = (ScanOriginalType)(-1);
                }
                else
                {
                    result.Default = (ScanOriginalType)(value);
                }
            }
            else
            {
                result.Default = (ScanOriginalType)(-1);
            }

            if (source.Protect != null)
            {
                // A separate local named protect is used because value still holds the parsed
                // default type. The mapping itself is the same four-code Protect table.
                int protect = int.Parse(source.Protect);
                switch (protect)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            // The local value is reused here. TryParse overwrites it on success and zeroes it on
            // failure, and on failure the -1 branch ignores it anyway, so the earlier default type
            // cannot leak in.
            if (source.PhotoType != null)
            {
                if (int.TryParse(source.PhotoType, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanPhotoType), value))
                    {
                        result.PhotoType = (ScanPhotoType)(-1);
                    }
                    else
                    {
                        result.PhotoType = (ScanPhotoType)(value);
                    }
                }
                else
                {
                    result.PhotoType = (ScanPhotoType)(-1);
                }
            }

            // The whole selection section needs OriginalTypeSettingDetails to exist. Inside it,
            // the original type list and the photo type list are checked and read independently,
            // so either one can be present without the other.
            if (source.OriginalTypeSelectionItem != null
                && source.OriginalTypeSelectionItem.OriginalTypeList != null
                && source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails != null)
            {
                if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList != null)
                {
                    if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.ArraySize != "0")
                    {
                        foreach (var item in source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.OriginalType)
                        {
                            // The codes map as 1 to Text, 2 to TextAndPhoto, 3 to Photo, 4 to
                            // DotMatrixOriginal, 5 to CopiedPaper and 6 to
                            // TextCompressionPriority. Others are skipped, and a non-numeric item
                            // throws.
                            switch (int.Parse(item))
                            {
                                case 5:
                                    result.OriginalTypeSelectable.CopiedPaper = true;
                                    break;

                                case 4:
                                    result.OriginalTypeSelectable.DotMatrixOriginal = true;
                                    break;

                                case 3:
                                    result.OriginalTypeSelectable.Photo = true;
                                    break;

                                case 1:
                                    result.OriginalTypeSelectable.Text = true;
                                    break;

                                case 2:
                                    result.OriginalTypeSelectable.TextAndPhoto = true;
                                    break;

                                case 6:
                                    result.OriginalTypeSelectable.TextCompressionPriority = true;
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }

                if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList != null)
                {
                    if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.ArraySize != "0")
                    {
                        foreach (var item in source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.PhotoType)
                        {
                            // Photo type codes map as 1 to PhotoPaper and 2 to PrintedPhoto. Any
                            // other number leaves both flags at the false set at the top.
                            switch (int.Parse(item))
                            {
                                case 1:
                                    result.PhotoTypeSelectable.PhotoPaper = true;
                                    break;

                                case 2:
                                    result.PhotoTypeSelectable.PrintedPhoto = true;
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Converts background removal in two layers. The outer setting has a default type, a
        /// manual level and its own Protect. The nested BackgroundRemovalType has a separate
        /// Protect and a list of selectable types, so the two layers can carry different UI states.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting ToScanBackgroundRemovalSetting(BackgroundRemovalSetting source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting();
            //Set default value
            result.BackgroundRemovalType.Selectable.BleedRemoval = false;
            result.BackgroundRemovalType.Selectable.DiscolorationAdjustment = false;

            // The default type falls back to -1 when Value is null, non-numeric or not a defined
            // member. For example, "1" gives member 1 only if that member is defined.
            int value = 0;
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanBackgroundRemovalType), value))
                {
                    result.Default = (ScanBackgroundRemovalType)(-1);
                }
                else
                {
                    result.Default = (ScanBackgroundRemovalType)(value);
                }
            }
            else
            {
                result.Default = (ScanBackgroundRemovalType)(-1);
            }

            if (source.RemovalLevel != null)
            {
                // RemovalLevel is copied as any integer with no range check, so "-5" gives -5.
                // Non-numeric text throws.
                result.ManaulLevel = int.Parse(source.RemovalLevel);
            }

            // This Protect controls the outer setting only. The nested type's own Protect is
            // applied below to result.BackgroundRemovalType.
            if (source.Protect != null)
            {
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            if (source.BackgroundRemovalType != null)
            {
                if (source.BackgroundRemovalType.Protect != null)
                {
                    // This applies the same Protect table to the nested type object. An outer
                    // Protect of 4 with an inner one of 3, for example, gives an editable setting
                    // whose type choice is shown read-only and grayed.
                    int protect = int.Parse(source.BackgroundRemovalType.Protect);
                    switch (protect)
                    {
                        case 1:
                            result.BackgroundRemovalType.AllowEdit = false;
                            result.BackgroundRemovalType.Visible = false;
                            break;

                        case 2:
                            result.BackgroundRemovalType.AllowEdit = false;
                            result.BackgroundRemovalType.Visible = true;
                            result.BackgroundRemovalType.GrayOut = false;
                            break;

                        case 3:
                            result.BackgroundRemovalType.AllowEdit = false;
                            result.BackgroundRemovalType.Visible = true;
                            result.BackgroundRemovalType.GrayOut = true;
                            break;

                        case 4:
                            result.BackgroundRemovalType.AllowEdit = true;
                            result.BackgroundRemovalType.Visible = true;
                            break;

                        default:
                            break;
                    }
                }

                if (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem != null)
                {
                    if (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList != null)
                    {
                        if (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.ArraySize != "0")
                        {
                            foreach (var item in source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Value)
                            {
                                // The codes map as 1 to BleedRemoval and 2 to
                                // DiscolorationAdjustment. Other numbers are ignored, and
                                // non-numeric items throw.
                                switch (int.Parse(item))
                                {
                                    case 1:
                                        result.BackgroundRemovalType.Selectable.BleedRemoval = true;
                                        break;

                                    case 2:
                                        result.BackgroundRemovalType.Selectable.DiscolorationAdjustment = true;
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Converts the density setting, which is a level plus the Protect mapping. There are no
        /// selectable lists and no enum fallback.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting ToScanDensitySetting(DensitySetting source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting();

            if (source.DensityLevel != null)
            {
                // The level is passed through unchecked. For example, "3" gives 3, while a missing
                // level keeps the constructed value and non-numeric text throws.
                result.DensityLevel = int.Parse(source.DensityLevel);
            }

            if (source.Protect != null)
            {
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts the separate-scan setting: the Protect table first, then a default type that
        /// never throws, because it uses TryParse with the -1 fallback.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting ToScanSeparateSetting(SeparateScan source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting();

            if (source.Protect != null)
            {
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                }
            }

            int convertValue = 0;
            // There is no null check, so a missing Value becomes -1 in the same way as non-numeric
            // text or an undefined number.
            if (int.TryParse(source.Value, out convertValue))
            {
                if (!Enum.IsDefined(typeof(ScanSeparateType), convertValue))
                {
                    result.Default = (ScanSeparateType)(-1);
                }
                else
                {
                    result.Default = (ScanSeparateType)convertValue;
                }
            }
            else
            {
                result.Default = (ScanSeparateType)(-1);
            }

            return result;
        }

        /// <summary>
        /// Converts the delete-blank-page setting. Unlike the separate-scan converter, it keeps the
        /// constructed Default when Value is null and uses -1 only for a present but invalid value.
        /// </summary>
        private static SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting ToScanDeleteBlankPageSetting(DeleteBlankPageSetting source)
        {
            if (source == null) throw new ArgumentNullException("source");

            SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting result = new SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting();
            // The null guard is what separates "not sent" (Default untouched) from "sent but
            // unusable" (Default -1).
            if (source.Value != null)
            {
                int value = 0;
                if (int.TryParse(source.Value, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanDeleteBlankPageType), value))
                    {
                        result.Default = (ScanDeleteBlankPageType)(-1);
                    }
                    else
                    {
                        result.Default = (ScanDeleteBlankPageType)value;
                    }
                }
                else
                {
                    result.Default = (ScanDeleteBlankPageType)(-1);
                }
            }

            if (source.Protect != null)
            {
                int value = int.Parse(source.Protect);

                switch (value)
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;

                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;

                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;

                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;

                    default:
                        break;
                    }
                }

            // The result is a new object on every call, so callers can change it without affecting
            // other conversions.
            return result;
        }
        #endregion internal method
    }
}
