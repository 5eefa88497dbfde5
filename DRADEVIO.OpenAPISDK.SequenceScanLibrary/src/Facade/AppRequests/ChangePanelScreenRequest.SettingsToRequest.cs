/*
 * Converts scan panel setting objects into request objects whose fields all hold text, ready for a
 * change-panel-screen request. Each private static method takes one source setting and throws
 * ArgumentNullException on null. It derives a Protect code from Visible, AllowEdit and GrayOut,
 * writes the chosen value, and, for most items, fills a list of selectable codes only when the
 * item is visible. Enum values are written as their integer in decimal text, and booleans go
 * through OAPConvert.ONOFF. The methods share no state, so they can be called in any order and
 * each returns a new object.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;



using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using ColorModeKind = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType;
using ResolutionKind = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType;
using DirectionKind = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalDirectionType;
using BindingPositionKind = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanBindingPositionType;
using BookOriginalKind = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanBookOriginalOutputMethodType;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests {
	/// <summary>
	/// SCAN 操作パネル画面変更 要求 基底クラス
	/// </summary>
	public abstract partial class ChangePanelScreenRequest : ScanAppRequest {

		/// <summary>
		/// 指定したパネル設定情報より、Sharpnessに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>Sharpnessに変換した情報</returns>
		private static Sharpness ToSharpness(ScanSharpness source) {
			// A null source throws before any result object is created, so no half-built result is
			// ever returned for null input; every method below opens with the same guard.
			if (source == null) { throw new ArgumentNullException("source"); }
			Sharpness result = new Sharpness();
			// Protect priority is Visible first, then AllowEdit, then GrayOut. For example,
			// Visible=true, AllowEdit=true, GrayOut=true gives Change, because AllowEdit is tested
			// first. Visible=true, AllowEdit=false, GrayOut=true gives ShowAndGrayOut. The same
			// cascade is repeated in every method in this class.
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				// A hidden item always gets NotShow, whatever AllowEdit and GrayOut hold.
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			// Value is written after the Protect branch and regardless of visibility, so a hidden
			// item still carries its default as the integer text of the Default enum.
			result.Value = ((int)source.Default).ToString();
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、ResolutionSettingに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>ResolutionSettingに変換した情報</returns>
		private static ResolutionSetting ToResolutionSetting(ScanResolutionSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			ResolutionSetting result = new ResolutionSetting();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				// The selection item and its list are assigned only on the visible path; for a
				// hidden item this method leaves ResolutionSelectionItem unassigned.
				result.ResolutionSelectionItem = new ResolutionSelectionItem();
				result.ResolutionSelectionItem.ResolutionList = new ResolutionList();
				// Each true flag appends one code, in the fixed order 200x100, 200x200, 300x300,
				// 400x400, 600x600. The list order comes from this code, not from the source. If
				// no flag is true, the list exists but is empty.
				if (source.Selectable.Dpi200x100) {
					result.ResolutionSelectionItem.ResolutionList.Add(((int)ResolutionKind.Dpi200x100).ToString());
				}
				if (source.Selectable.Dpi200x200) {
					result.ResolutionSelectionItem.ResolutionList.Add(((int)ResolutionKind.Dpi200x200).ToString());
				}
				if (source.Selectable.Dpi300x300) {
					result.ResolutionSelectionItem.ResolutionList.Add(((int)ResolutionKind.Dpi300x300).ToString());
				}
				if (source.Selectable.Dpi400x400) {
					result.ResolutionSelectionItem.ResolutionList.Add(((int)ResolutionKind.Dpi400x400).ToString());
				}
				if (source.Selectable.Dpi600x600) {
					result.ResolutionSelectionItem.ResolutionList.Add(((int)ResolutionKind.Dpi600x600).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			result.Value = ((int)source.Default).ToString();
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、ColorSettingに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>ColorSettingに変換した情報</returns>
		private static ColorSetting ToColorSetting(ScanColorSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			ColorSetting result = new ColorSetting();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				// The colour list follows the same pattern as resolution and is built only when
				// the item is visible.
				result.ColorSelectionItem = new ColorSelectionItem();
				result.ColorSelectionItem.ColorModeList = new ColorModeList();
				// Codes are appended in the order FullColor, Black, BiColor, GrayScale, MonoColor,
				// AutoColor, one per true flag.
				if (source.Selectable.FullColor) {
					result.ColorSelectionItem.ColorModeList.Add(((int)ColorModeKind.FullColor).ToString());
				}
				if (source.Selectable.Black) {
					result.ColorSelectionItem.ColorModeList.Add(((int)ColorModeKind.Black).ToString());
				}
				if (source.Selectable.BiColor) {
					result.ColorSelectionItem.ColorModeList.Add(((int)ColorModeKind.BiColor).ToString());
				}
				if (source.Selectable.GrayScale) {
					result.ColorSelectionItem.ColorModeList.Add(((int)ColorModeKind.GrayScale).ToString());
				}
				if (source.Selectable.MonoColor) {
					result.ColorSelectionItem.ColorModeList.Add(((int)ColorModeKind.MonoColor).ToString());
				}
				if (source.Selectable.AutoColor) {
					result.ColorSelectionItem.ColorModeList.Add(((int)ColorModeKind.AutoColor).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			// Unlike the selectable list, the default colour code is written for both hidden and
			// visible items.
			result.Value = ((int)source.Default).ToString();
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、DirectionSettingに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>DirectionSettingに変換した情報</returns>
		private static DirectionSetting ToDirectionSetting(ScanOriginalDirectionSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			DirectionSetting result = new DirectionSetting();
			// Here Value is set before the Protect branch. The two fields are independent, so this
			// order gives the same result as writing Value last.
			result.Value = ((int)source.Default).ToString();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				result.DirectionSelectionItem = new DirectionSelectionItem();
				result.DirectionSelectionItem.DirectionList = new DirectionList();
				// Direction codes are appended in the order Bottom, Left, Right, Top for each true
				// flag. That is not the order of the enum names as read elsewhere.
				if (source.Selectable.Bottom) {
					result.DirectionSelectionItem.DirectionList.Add(((int)DirectionKind.Bottom).ToString());
				}
				if (source.Selectable.Left) {
					result.DirectionSelectionItem.DirectionList.Add(((int)DirectionKind.Left).ToString());
				}
				if (source.Selectable.Right) {
					result.DirectionSelectionItem.DirectionList.Add(((int)DirectionKind.Right).ToString());
				}
				if (source.Selectable.Top) {
					result.DirectionSelectionItem.DirectionList.Add(((int)DirectionKind.Top).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、BindingPositionSettingに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>BindingPositionSettingに変換した情報</returns>
		private static BindingPositionSetting ToBindingPositionSetting(ScanBindingPositionSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			BindingPositionSetting result = new BindingPositionSetting();
			// The binding position default is written whether or not the item is shown.
			result.Value = ((int)source.Default).ToString();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				result.BindingPositionSelectionItem = new BindingPositionSelectionItem();
				result.BindingPositionSelectionItem.BindingPositionList = new BindingPositionList();
				// Binding position codes are appended in the order Auto, Left, Top.
				if (source.Selectable.Auto) {
					result.BindingPositionSelectionItem.BindingPositionList.Add(((int)BindingPositionKind.Auto).ToString());
				}
				if (source.Selectable.Left) {
					result.BindingPositionSelectionItem.BindingPositionList.Add(((int)BindingPositionKind.Left).ToString());
				}
				if (source.Selectable.Top) {
					result.BindingPositionSelectionItem.BindingPositionList.Add(((int)BindingPositionKind.Top).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、OriginalsSettingに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>OriginalsSettingに変換した情報</returns>
		private static OriginalsSetting ToOriginalsSetting(ScanOriginalsSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			OriginalsSetting result = new OriginalsSetting();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				// On the visible path, SettingDetails is created together with its selection list.
				// The null check below then keeps this instance instead of replacing it.
				result.SettingDetails = new SettingDetails();
				result.SettingDetails.OriginalsSettingSelectionItem = new OriginalsSettingSelectionItem();
				result.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList = new OriginalsSettingList();
				// Only the Selectable flags of source.SettingDetails are read here. They are
				// appended in the order DifferentWidthMixed, None, SameWidthMixed.
				if (source.SettingDetails.Selectable.DifferentWidthMixed) {
					result.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(((int)OriginalsSettingKind.DifferentWidthMixed).ToString());
				}
				if (source.SettingDetails.Selectable.None) {
					result.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(((int)OriginalsSettingKind.None).ToString());
				}
				if (source.SettingDetails.Selectable.SameWidthMixed) {
					result.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(((int)OriginalsSettingKind.SameWidthMixed).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			// The four detail fields below are written for hidden items too. This check creates an
			// empty SettingDetails only on the hidden path, where nothing was assigned above.
			if (result.SettingDetails == null) {
				result.SettingDetails = new SettingDetails();
			}
			// source.SettingDetails is dereferenced here regardless of Visible, so it must be
			// non-null even for a hidden item. LongOriginal, ThinPaperOriginal and ZFoldedOriginal
			// go through ONOFF, while MixedOriginal is an enum written as its integer.
			result.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
			result.SettingDetails.MixedOriginal = ((int)source.SettingDetails.MixedOriginal).ToString();
			result.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
			result.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、Despeckleに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>Despeckleに変換した情報</returns>
		private static Despeckle ToDespeckle(ScanDespeckleSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			Despeckle result = new Despeckle();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			// For despeckle the value is the on/off text of Enable rather than an enum default,
			// and no selectable list is produced.
			result.Value = OAPConvert.ONOFF(source.Enable);
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、BlankPageRemovalに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>BlankPageRemovalに変換した情報</returns>
		private static BlankPageRemoval ToBlankPageRemoval(ScanBlankPageRemovalSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			BlankPageRemoval result = new BlankPageRemoval();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			// Blank page removal has the same shape as despeckle: a Protect code plus the on/off
			// text of Enable.
			result.Value = OAPConvert.ONOFF(source.Enable);
			return result;
		}

		/// <summary>
		/// Builds the book original item: Protect and a list of selectable output methods, followed
		/// by the enabled flag. Opening method, output method, frame erase and centre erase are
		/// filled in only when the enabled text equals "1".
		/// </summary>
		private static BookOriginal ToBookOriginal(ScanBookOriginalSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			BookOriginal result = new BookOriginal();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				result.BookOriginalSelectionItem = new BookOriginalSelectionItem();
				result.BookOriginalSelectionItem.BookOriginalList = new BookOriginalList();
				// Output method codes are appended in the order BookSpread, FrontAndBackCover,
				// FrontCover, Separate, one per true flag.
				if (source.Selectable.BookSpread) {
					result.BookOriginalSelectionItem.BookOriginalList.Add(((int)BookOriginalKind.BookSpread).ToString());
				}
				if (source.Selectable.FrontAndBackCover) {
					result.BookOriginalSelectionItem.BookOriginalList.Add(((int)BookOriginalKind.FrontAndBackCover).ToString());
				}
				if (source.Selectable.FrontCover) {
					result.BookOriginalSelectionItem.BookOriginalList.Add(((int)BookOriginalKind.FrontCover).ToString());
				}
				if (source.Selectable.Separate) {
					result.BookOriginalSelectionItem.BookOriginalList.Add(((int)BookOriginalKind.Separate).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			result.Value = OAPConvert.ONOFF(source.Enable);
			// The detail block depends on the text that ONOFF returned, not on source.Enable
			// directly. When Value is anything other than "1", OpeningMethod, OutputMethod,
			// FrameErase and CenterErase are left unassigned.
			if (result.Value == "1") {
				result.OpeningMethod = ((int)source.OpeningMethod).ToString();
				result.OutputMethod = ((int)source.OutputMethod).ToString();
				result.FrameErase = new FrameErase();
				result.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
				// Frame erase details are written only when its own on/off text is "1". If the
				// type's integer text is "1", a single EntireFrame amount is written. Any other
				// type value fills the four sides of Separate instead.
				if (result.FrameErase.Value == "1") {
					result.FrameErase.FrameEraseType = ((int)source.FrameErase.Type).ToString();
					if (result.FrameErase.FrameEraseType == "1") {
						result.FrameErase.EntireFrame = new EntireFrame();
						// InvariantCulture keeps the number format independent of the thread
						// culture. For example, an amount of 2.5 stays "2.5" instead of becoming
						// "2,5" under a culture that uses a decimal comma.
						result.FrameErase.EntireFrame.EraseAmount = source.FrameErase.EntireFrame.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
					} else {
						// Each side receives an erase amount in invariant format and its own erase
						// enum as integer text, in the order Top, Bottom, Left, Right. Every side
						// object in source.FrameErase.Separate must therefore be non-null.
						result.FrameErase.Separate = new Separate();
						result.FrameErase.Separate.Top = new Top();
						result.FrameErase.Separate.Top.EraseAmount = source.FrameErase.Separate.Top.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
						result.FrameErase.Separate.Top.Value = ((int)source.FrameErase.Separate.Top.TopErase).ToString();
						result.FrameErase.Separate.Bottom = new Bottom();
						result.FrameErase.Separate.Bottom.EraseAmount = source.FrameErase.Separate.Bottom.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
						result.FrameErase.Separate.Bottom.Value = ((int)source.FrameErase.Separate.Bottom.BottomErase).ToString();

						result.FrameErase.Separate.Left = new Left();
						result.FrameErase.Separate.Left.EraseAmount = source.FrameErase.Separate.Left.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
						result.FrameErase.Separate.Left.Value = ((int)source.FrameErase.Separate.Left.LeftErase).ToString();

						result.FrameErase.Separate.Right = new Right();
						result.FrameErase.Separate.Right.EraseAmount = source.FrameErase.Separate.Right.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
						result.FrameErase.Separate.Right.Value = ((int)source.FrameErase.Separate.Right.RightErase).ToString();

					}
				}
				// CenterErase is created whenever the book original is enabled, independent of
				// frame erase. EraseWidth is written even when the centre erase Value is off.
				result.CenterErase = new CenterErase();
				result.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
				result.CenterErase.EraseWidth = source.CenterErase.EraseWidth.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return result;
		}

		/// <summary>
		/// 指定したパネル設定情報より、SeparateScanに変換して返します。
		/// </summary>
		/// <param name="source">パネル設定情報</param>
		/// <returns>SeparateScanに変換した情報</returns>
		private static SeparateScan ToSeparateScan(ScanSeparateSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			SeparateScan result = new SeparateScan();
			// The separate-scan item carries only a Value and a Protect code; it has no selectable
			// list.
			result.Value = ((int)source.Default).ToString();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			return result;
		}


		private static OriginalTypeSetting ToOriginalTypeSetting(ScanOriginalTypeSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			OriginalTypeSetting result = new OriginalTypeSetting();
			// The original type default is written before visibility is checked, so a hidden item
			// still carries it.
			result.Value = ((int)source.Default).ToString();
			// PhotoType is written only when the default is TextAndPhoto or Photo. For any other
			// default, such as Text, a PhotoType set on the source is dropped and the result's
			// PhotoType stays unassigned.
			if (source.Default == ScanOriginalType.TextAndPhoto || source.Default == ScanOriginalType.Photo) {
				result.PhotoType = ((int)source.PhotoType).ToString();
			}
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
				// Four nested objects are created on the visible path. The original type list and
				// the photo type list both hang off the same OriginalTypeSettingDetails instance.
				result.OriginalTypeSelectionItem = new OriginalTypeSelectionItem();
				result.OriginalTypeSelectionItem.OriginalTypeList = new OriginalTypeList();
				result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails = new OriginalTypeSettingDetails();
				result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList = new OriginalTypeValueList();
				// Original type codes are appended in the order CopiedPaper, DotMatrixOriginal,
				// Photo, Text, TextAndPhoto, TextCompressionPriority, one per true flag.
				if (source.OriginalTypeSelectable.CopiedPaper) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)ScanOriginalType.CopiedPaper).ToString());
				}
				if (source.OriginalTypeSelectable.DotMatrixOriginal) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)ScanOriginalType.DotMatrixOriginal).ToString());
				}
				if (source.OriginalTypeSelectable.Photo) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)ScanOriginalType.Photo).ToString());
				}
				if (source.OriginalTypeSelectable.Text) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)ScanOriginalType.Text).ToString());
				}
				if (source.OriginalTypeSelectable.TextAndPhoto) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)ScanOriginalType.TextAndPhoto).ToString());
				}
				if (source.OriginalTypeSelectable.TextCompressionPriority) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)ScanOriginalType.TextCompressionPriority).ToString());
				}
				// The photo type list is built whenever the item is visible, even if neither Photo
				// nor TextAndPhoto is selectable. In that case it may still contain entries.
				result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList = new PhotoTypeList();
				if (source.PhotoTypeSelectable.PhotoPaper) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.Add(((int)ScanPhotoType.PhotoPaper).ToString());
				}
				if (source.PhotoTypeSelectable.PrintedPhoto) {
					result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.Add(((int)ScanPhotoType.PrintedPhoto).ToString());
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			return result;
		}

		private static BackgroundRemovalSetting ToBackgroundRemovalSetting(ScanBackgroundRemovalSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			BackgroundRemovalSetting result = new BackgroundRemovalSetting();
			result.Value = ((int)source.Default).ToString();
			// RemovalLevel is written only for the Manual default, taken from ManaulLevel with a
			// plain ToString. For other defaults it stays unassigned.
			if (source.Default == ScanBackgroundRemovalType.Manual) {
				result.RemovalLevel = source.ManaulLevel.ToString();
			}
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}

			// The nested BackgroundRemovalType is always created and gets its own Protect cascade
			// from its own Visible, AllowEdit and GrayOut flags. For example, an outer hidden item
			// with a visible, editable inner part yields NotShow outside and Change inside.
			result.BackgroundRemovalType = new BackgroundRemovalType();
			result.BackgroundRemovalType.Value = ((int)source.BackgroundRemovalType.Default).ToString();
			if (source.BackgroundRemovalType.Visible) {
				if (source.BackgroundRemovalType.AllowEdit) {
					result.BackgroundRemovalType.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.BackgroundRemovalType.GrayOut) {
					result.BackgroundRemovalType.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.BackgroundRemovalType.Protect = ((int)ProtectKind.Show).ToString();
				}
				result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem = new BackgroundRemovalTypeSelectionItem();
				result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList = new BackgroundRemovalTypeList();
				// Background removal type codes are appended in the order BleedRemoval,
				// DiscolorationAdjustment. The list exists only when the inner part is visible.
				if (source.BackgroundRemovalType.Selectable.BleedRemoval) {
					result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Add(((int)ScanBackgroundRemovalTypeListType.BleedRemoval).ToString());
				}
				if (source.BackgroundRemovalType.Selectable.DiscolorationAdjustment) {
					result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Add(((int)ScanBackgroundRemovalTypeListType.DiscolorationAdjustment).ToString());
				}
			} else {
				result.BackgroundRemovalType.Protect = ((int)ProtectKind.NotShow).ToString();
			}

			return result;
		}

		private static DensitySetting ToDensitySetting(ScanDensitySetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			DensitySetting result = new DensitySetting();
			// DensityLevel is written with a plain ToString and no culture argument, unlike the
			// erase amounts above. The density item has no Value field and no selectable list.
			result.DensityLevel = source.DensityLevel.ToString();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			return result;
		}

		private static DeleteBlankPageSetting ToDeleteBlankPageSetting(ScanDeleteBlankPageSetting source) {
			if (source == null) { throw new ArgumentNullException("source"); }
			DeleteBlankPageSetting result = new DeleteBlankPageSetting();
			// Delete-blank-page carries only the default as integer text and the Protect code,
			// built with the same cascade as the other items.
			result.Value = ((int)source.Default).ToString();
			if (source.Visible) {
				if (source.AllowEdit) {
					result.Protect = ((int)ProtectKind.Change).ToString();
				} else if (source.GrayOut) {
					result.Protect = ((int)ProtectKind.ShowAndGrayOut).ToString();
				} else {
					result.Protect = ((int)ProtectKind.Show).ToString();
				}
			} else {
				result.Protect = ((int)ProtectKind.NotShow).ToString();
			}
			return result;
		}

	}
}
