/*
 * Converts screen and input-control objects between two shapes: the panel-side objects
 * (AuthenticationScreen, AnyParameterInputScreen and the InputControl subclasses) and the
 * setup-side objects (Screen, ScreenParts, ControlNS.Control, ControlState), whose values are
 * mostly strings. Enum values travel as their integer text through ((int)x).ToString() and
 * int.Parse, and flags travel through OAPConvert.OFFON and ONOFF. ToControl(InputControl) picks a
 * typed ToControl overload from the control's Type and then fills the fields every control shares;
 * ToInputControl reverses this by parsing the Type text. The screen-level methods walk the
 * authentication screen's own InputControls first and then those of each AnyParameterInputScreen
 * in collection order, so parent controls come before child controls in every list they build. The
 * class keeps no fields, so its static methods can be called in any order, and each of them throws
 * SDKLibraryArgumentNullException when source is null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using ControlNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using ControlState = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState;
using CancelButton = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.CancelButton;
using LinkButton = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton;
using Screen = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Holds only conversion code: static methods, an empty constructor and an instance Parse
    /// method, with no state carried between calls.
    /// </summary>
    class PanelConvert
    {
        /// <summary>
        /// PanelScreenをScreenにキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static Screen ToScreen(AuthenticationScreen source)
        {

            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // The Screen is filled from the authentication screen seen as a PanelScreen, because
            // ID, Message and Type are read through that type.
            Screen ret = new Screen();
            ret.ID = ((PanelScreen)source).ID;
            ret.Message = ((PanelScreen)source).Message;
            // Type is written as the enum's integer in decimal text, so an enum value whose
            // integer is 3 becomes "3".
            ret.Type = ((int)((PanelScreen)source).Type).ToString();
            ret.LinkButtonList = new LinkButtonList();
            // Exactly one link button is always added, whether or not it is enabled, and its
            // enabled flag goes in as OFFON text. ToAuthenticationScreen reads this first entry
            // back.
            ret.LinkButtonList.Add(new LinkButton(((PanelButton)source.LinkButton).ID, source.LinkButton.Name, OAPConvert.OFFON(source.LinkButton.Enable)));
            ret.ScreenAuthentication = new ScreenAuthentication();
            ret.ScreenAuthentication.Title = source.Title;
            // The custom button's ID, on/off text and name go into the CustomSetting constructor,
            // and the ID is reached through the PanelButton cast.
            ret.ScreenAuthentication.CustomSetting = new CustomSetting(((PanelButton)source.CustomButton).ID, OAPConvert.OFFON(source.CustomButton.Enable), source.CustomButton.Name);
            // For a disabled custom button, Interlock, Name and Icon are set to null, so whatever
            // the constructor put there is dropped and only the ID and the off flag remain.
            if (!source.CustomButton.Enable)
            {
                ret.ScreenAuthentication.CustomSetting.Interlock = null;
                ret.ScreenAuthentication.CustomSetting.Name = null;
                ret.ScreenAuthentication.CustomSetting.Icon = null;
            }
            return ret;
        }

        /// <summary>
        /// ScreenをPanelScreenにキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のアプリ側の型。</returns>
        public static AuthenticationScreen ToAuthenticationScreen(Screen source)
        {
            // Builds an AuthenticationScreen back from a Screen. This is the reverse of ToScreen,
            // but every part it reads is optional.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            AuthenticationScreen ret = null;

            // A Screen that carries ScreenAuthentication gives a full authentication screen with
            // title, link button and custom button. Without it, only ID and Message are used, and
            // both buttons stay as the AuthenticationScreen constructor made them.
            if (source.ScreenAuthentication != null)
            { // 認証画面設定
                ret = new AuthenticationScreen(source.ID, source.Message, source.ScreenAuthentication.Title);
                // Only the first link button is used. Three conditions must all hold: the list
                // exists, its ArraySize text is not "0", and entry [0] is not null. Otherwise the
                // screen keeps its constructor's link button.
                if (source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0" && source.LinkButtonList.LinkButton[0] != null)
                {
                    // Entry holds on/off text, and OFFON turns it back into the bool Enable. The
                    // ID is set through the PanelButton cast because it is reached through that
                    // type.
                    ret.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
                    ((PanelButton)ret.LinkButton).ID = source.LinkButtonList.LinkButton[0].ID;
                    ret.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
                }

                if (source.ScreenAuthentication.CustomSetting != null)
                {
                    // CustomSetting.Type is read as the on/off text for the custom button's Enable
                    // flag, paired with the ID and Name.
                    ret.CustomButton.Enable = OAPConvert.OFFON(source.ScreenAuthentication.CustomSetting.Type);
                    ((PanelButton)ret.CustomButton).ID = source.ScreenAuthentication.CustomSetting.ID;
                    ret.CustomButton.Name = source.ScreenAuthentication.CustomSetting.Name;
                }
            }
            else
            { // 認証画面以外の設定例外時はタイトルはnullにせず""空文字列です。
                // The LinkButtonList is not read in this branch, even when it is present.
                ret = new AuthenticationScreen(source.ID, source.Message, "");
            }

            return ret;
        }

        /// <summary>
        /// ScreenParts→AnyParameterInputScreenにキャスト
        /// </summary>
        /// <param name="source">キャスト元</param>
        /// <returns>汎用入力画面のアプリ側の型</returns>
        public static AnyParameterInputScreen ToAnyParameterInputScreen(ScreenParts source)
        {
            // Rebuilds a general-purpose input screen from ScreenParts, taking ID and Message. The
            // ScreenPartsControlList is not read here, so the screen gets no input controls from
            // this method.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            AnyParameterInputScreen ret = new AnyParameterInputScreen(source.ID, source.Message);
            // The first-link-button guard is the same as in ToAuthenticationScreen. When it fails,
            // for example because ToScreenParts left LinkButtonList null for a disabled link, the
            // constructor's link button stays.
            if (source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0" && source.LinkButtonList.LinkButton[0] != null)
            {
                ret.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
                ((PanelButton)ret.LinkButton).ID = source.LinkButtonList.LinkButton[0].ID;
                ret.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
            }
            // Only the cancel button's Entry flag and ID are copied back; its name is not read.
            if (source.CancelButton != null)
            {
                ret.CancelButton.Enable = OAPConvert.OFFON(source.CancelButton.Entry);
                ((PanelButton)ret.CancelButton).ID = source.CancelButton.ID;
            }
            return ret;
        }

        /// <summary>
        /// AuthenticationScreen→AuthenticationControlListにキャストする
        /// </summary>
        /// <param name="source">認証画面</param>
        /// <returns>認証画面のAppLib側の型</returns>
        public static AuthenticationControlList ToAuthenticationControlList(AuthenticationScreen source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Flattens every input control of the screen into one list of ControlNS.Control
            // through ToControl. Parent controls come first, then each child screen's controls in
            // order. For example, a parent with two controls and one child with one control gives
            // three entries.
            AuthenticationControlList ret = new AuthenticationControlList();
            foreach (InputControl ctrl in source.InputControls)
            {
                ret.Add(ToControl(ctrl));
            }
            // A null or empty child-screen collection adds nothing, so the list then holds only
            // the parent's controls.
            if (source.AnyParameterInputScreens != null && source.AnyParameterInputScreens.Count != 0)
            {
                foreach (AnyParameterInputScreen subAnyParameterInputScreen in source.AnyParameterInputScreens)
                {
                    foreach (InputControl ctrl in subAnyParameterInputScreen.InputControls)
                    {
                        ret.Add(ToControl(ctrl));
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// AuthenticationScreen→ControlStateListにキャストする
        /// </summary>
        /// <param name="source">認証画面</param>
        /// <returns>認証画面のAppLib側の型</returns>
        public static ControlStateList ToControlStateList(AuthenticationScreen source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Builds one ControlState per authentication device, in the order of
            // AuthenticationDevices. Every device is checked against the same screen's controls.
            ControlStateList ret = new ControlStateList();
            foreach (AuthenticationDeviceSetting device in source.AuthenticationDevices)
            {
                ret.Add(ToControlState(device, source));
            }
            return ret;
        }

        /// <summary>
        /// Copies the device's firmware version, manufacturer, product and serial number. It then
        /// checks the ID of every input control on the screen and its child screens against the
        /// device's DisusedInputControls and MustInputControls lookups.
        /// </summary>
        private static ControlState ToControlState(AuthenticationDeviceSetting source, AuthenticationScreen screen)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            ControlState ret = new ControlState();
            ret.AuthenticationDevice = new AuthenticationDevice();
            ret.AuthenticationDevice.FwVersion = source.FirmwareVersion;
            ret.AuthenticationDevice.Manufacturer = source.Manufacturer;
            ret.AuthenticationDevice.Product = source.Product;
            ret.AuthenticationDevice.SerialNum = source.SerialNumber;
            ret.State = new State();
            ret.State.DisusedControlList = new DisusedControlList();
            ret.State.MustControlList = new MustControlList();
            // A single Control object holding only the ID is built per input control. When the
            // device lists that ID in both lookups, the same object goes into both lists.
            foreach (InputControl inputCtrl in screen.InputControls)
            {
                ControlNS.Control control = new ControlNS.Control();
                control.ID = inputCtrl.ID;
                // A control counts as disused or mandatory for this device when the lookup by its
                // ID returns non-null. For example, with screen controls A and B, B in the disused
                // lookup and A in the must lookup, the result is DisusedControlList [B] and
                // MustControlList [A].
                if (source.DisusedInputControls[inputCtrl.ID] != null)
                {
                    ret.State.DisusedControlList.Add(control);
                }

                if (source.MustInputControls[inputCtrl.ID] != null)
                {
                    ret.State.MustControlList.Add(control);
                }
            }
            // Child-screen controls are checked the same way as the parent's and are appended
            // after them in each list.
            foreach(AnyParameterInputScreen subAnyParameterInputScreen in screen.AnyParameterInputScreens)
            {
                foreach (InputControl inputCtrl in subAnyParameterInputScreen.InputControls)
                {
                    ControlNS.Control control = new ControlNS.Control();
                    control.ID = inputCtrl.ID;
                    if (source.DisusedInputControls[inputCtrl.ID] != null)
                    {
                        ret.State.DisusedControlList.Add(control);
                    }

                    if (source.MustInputControls[inputCtrl.ID] != null)
                    {
                        ret.State.MustControlList.Add(control);
                    }
                }
            }
            // A list whose Control is still null after the scan is itself set to null. A device
            // that marks no controls then carries neither list in its State.
            if (ret.State.DisusedControlList.Control == null)
            {
                ret.State.DisusedControlList = null;
            }
            if (ret.State.MustControlList.Control == null)
            {
                ret.State.MustControlList = null;
            }
            return ret;
        }

        /// <summary>
        /// AuthenticationScreen→ScreenPartsListにキャストする
        /// </summary>
        /// <param name="source">認証画面</param>
        /// <returns>認証画面のAppLib側の型</returns>
        public static ScreenPartsList ToScreenPartsList(AuthenticationScreen source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            //未使用の場合、処理を終了
            if (source.AnyParameterInputScreens.Count == 0)
            {
                return null;
            }

            // The parent's ScreenParts is added first, then one per child screen in collection
            // order. Two child screens give three entries.
            ScreenPartsList ret = new ScreenPartsList();

            //親画面をListに追加
            ret.Add(ToScreenParts(source));
            foreach (AnyParameterInputScreen scn in source.AnyParameterInputScreens)
            {
                //子画面をListに追加
                ret.Add(ToScreenParts(scn));
            }
            return ret;
        }

        /// <summary>
        /// AuthenticationScreen→ScreenPartsにキャストする
        /// </summary>
        /// <param name="source">認証画面</param>
        /// <returns>認証画面のAppLib側の型</returns>
        public static ScreenParts ToScreenParts(AuthenticationScreen source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // The parent's ScreenParts carries only the ID, read through PanelScreen, and the IDs
            // of its input controls.
            ScreenParts ret = new ScreenParts();
            ret.ID = ((PanelScreen)source).ID;
            //「認証画面に関係ないため変換設定しない」
            ret.ScreenPartsControlList = new ScreenPartsControlList();
            foreach (InputControl ctrl in source.InputControls)
            {
                // Each control is written as a ScreenPartsControl holding only its ID. The full
                // control definition is produced separately by ToAuthenticationControlList.
                ret.ScreenPartsControlList.Add(new ScreenPartsControl(ctrl.ID));
            }
            return ret;
        }
        /// <summary>
        /// AnyParameterInputScreen→ScreenPartsにキャストする
        /// </summary>
        /// <param name="source">汎用入力画面</param>
        /// <returns>画面部品のAppLib側の型</returns>
        public static ScreenParts ToScreenParts(AnyParameterInputScreen source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A child screen becomes a ScreenParts with ID, Message, its control IDs and a cancel
            // button. The cancel button is always written, with its ID and OFFON flag.
            ScreenParts ret = new ScreenParts();
            ret.ID = ((PanelScreen)source).ID;
            ret.Message = ((PanelScreen)source).Message;
            ret.ScreenPartsControlList = new ScreenPartsControlList();
            foreach (InputControl ctrl in source.InputControls)
            {
                ret.ScreenPartsControlList.Add(new ScreenPartsControl(ctrl.ID));
            }
            ret.CancelButton = new CancelButton();
            ret.CancelButton.ID = ((PanelButton)source.CancelButton).ID;
            ret.CancelButton.Entry = OAPConvert.OFFON(source.CancelButton.Enable);
            // The LinkButtonList is created only for an enabled link button, so its single entry
            // always carries the enabled flag. A disabled link leaves LinkButtonList null.
            // ToScreen, by contrast, always writes one link entry.
            if (source.LinkButton.Enable == true)
            {
                ret.LinkButtonList = new LinkButtonList();
                LinkButton linkBtn;
                linkBtn = new LinkButton();
                linkBtn.ID = ((PanelButton)source.LinkButton).ID;
                linkBtn.Entry = OAPConvert.OFFON(source.LinkButton.Enable);
                linkBtn.Name = source.LinkButton.Name;
                ret.LinkButtonList.Add(linkBtn);
            }
            return ret;
        }

        /// <summary>
        /// 入力項目のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(InputControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // This fresh Control is kept only when Type matches none of the cases below. In that
            // case the shared fields are written onto a control with no type-specific part.
            ControlNS.Control ret = new ControlNS.Control();
            // Each case casts to the concrete class, so the typed overload is the one called. That
            // overload builds a Control holding only its type-specific child element.
            switch (source.Type)
            {
                case InputControlType.DateAndTime:
                    ret = ToControl((DateAndTimeControl)source);
                    break;
                case InputControlType.Numeric:
                    ret = ToControl((NumericControl)source);
                    break;
                case InputControlType.SearchString:
                    ret = ToControl((SearchStringControl)source);
                    break;
                case InputControlType.StaticMultipleSelection:
                    ret = ToControl((StaticMultipleSelectionControl)source);
                    break;
                case InputControlType.StaticSelection:
                    ret = ToControl((StaticSelectionControl)source);
                    break;
                case InputControlType.String:
                    ret = ToControl((StringControl)source);
                    break;
                case InputControlType.StringSelection:
                    ret = ToControl((StringSelectionControl)source);
                    break;
                case InputControlType.Text:
                    ret = ToControl((TextControl)source);
                    break;
                case InputControlType.Toggle:
                    ret = ToControl((ToggleControl)source);
                    break;
            }

            // The shared fields are written after the switch, onto whatever Control the typed
            // overload returned. Their values therefore come from here and not from the overload.
            // The control's Name is stored as CustomName.
            ret.ID = source.ID;
            ret.CustomName = source.Name;
            ret.Message = source.Message;
            // Type is stored as the enum's integer text, and ToInputControl parses it back to
            // choose the subclass.
            ret.Type = ((int)source.Type).ToString();
            // A value of None is left unwritten, and so are the next two. ToInputControl only sets
            // these properties when the text is non-null, so None round-trips as the
            // InputControl's constructor value.
            if (source.MeaningType != MeaningType.None)
            {
                ret.MeaningType = ((int)source.MeaningType).ToString();
            }

            if (source.UsageType != UsageType.None)
            {
                ret.UsageType = ((int)source.UsageType).ToString();
            }

            if (source.EditType != EditType.None)
            {
                ret.EditType = ((int)source.EditType).ToString();
            }

            // Only a positive icon number produces an Icon element: IconNo 5 becomes No "5", while
            // 0 or a negative value writes no Icon.
            if (source.IconNo > 0)
            {
                ret.Icon = new Icon();
                ret.Icon.No = source.IconNo.ToString();
            }
            // The update setting is written only when the flag is true, so its Enable is always
            // the true-side OFFON text. When the flag is false, the element is absent.
            if (source.UpdateScreenAfterInput == true)
            {
                ret.CustomScreenUpdateSetting = new ControlNS.CustomScreenUpdateSetting();
                ret.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
            }
            return ret;
        }

        /// <summary>
        /// 日時入力のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(DateAndTimeControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each date part is written with ToString, so an hour of 9 becomes "9" with no zero
            // padding. ToInputControl parses each part back with int.Parse.
            ControlNS.Control ret = new ControlNS.Control();
            ret.DateAndTimeControl = new ControlNS.DateAndTimeControl();
            ret.DateAndTimeControl.Value = new ControlNS.Value();
            ret.DateAndTimeControl.Value.Year = source.Year.ToString();
            ret.DateAndTimeControl.Value.Month = source.Month.ToString();
            ret.DateAndTimeControl.Value.Day = source.Day.ToString();
            ret.DateAndTimeControl.Value.Hour = source.Hour.ToString();
            ret.DateAndTimeControl.Value.Minute = source.Minute.ToString();
            // TimeZone2 exists only when the control has a UtcOffset. ToInputControl restores an
            // offset only when TimeZone2 and both of its parts are present.
            if (source.UtcOffset != null)
            {
                ret.DateAndTimeControl.Value.TimeZone2 = new ControlNS.TimeZone2();
                ret.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
                ret.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
            }
            // DateTimeFormat is stored under the name DisplayType, and DefaultType keeps its own
            // name, both as integer text.
            ret.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();
            ret.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();
            return ret;
        }

        /// <summary>
        /// 数値入力のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(NumericControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // All five numeric fields are always written. ToInputControl parses all five
            // unconditionally once NumericControl is present. MaxLength maps to Max, MinLength to
            // Min and AsteriskDisplayType to DisplayType.
            ControlNS.Control ret = new ControlNS.Control();
            ret.NumericControl = new ControlNS.NumericControl();
            ret.NumericControl.Value = source.Value.ToString();
            ret.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            ret.NumericControl.InputType = ((int)source.InputType).ToString();
            ret.NumericControl.Max = source.MaxLength.ToString();
            ret.NumericControl.Min = source.MinLength.ToString();
            return ret;
        }

        /// <summary>
        /// 文字列入力（検索候補一覧あり）のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(SearchStringControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // ButtonSize is stored as ListType. The list button's ID is reached through
            // PanelButton and is written together with its Name.
            ControlNS.Control ret = new ControlNS.Control();
            ret.SearchStringControl = new ControlNS.SearchStringControl();
            ret.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            ret.SearchStringControl.ListButton = new ControlNS.ListButton();
            ret.SearchStringControl.ListButton.ID = ((PanelButton)source.ListButton).ID;
            ret.SearchStringControl.ListButton.Name = source.ListButton.Name;
            ret.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
            ret.SearchStringControl.Max = source.MaxLength.ToString();
            ret.SearchStringControl.Min = source.MinLength.ToString();
            ret.SearchStringControl.Value = source.Text;
            // StringInputUseSetting is omitted when it is None, and ToInputControl only parses it
            // when present.
            if (source.StringInputUseSetting != StringInputUseSetting.None)
            {
                ret.SearchStringControl.StringInputUseSetting = ((int)source.StringInputUseSetting).ToString();
            }
            return ret;
        }

        /// <summary>
        /// 静的複数選択のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(StaticMultipleSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Every choice goes into SelectionList in order, and the IDs of the selected ones also
            // go into ValueList. For choices a (selected), b and c (selected), the result is
            // SelectionList a, b, c and ValueList a, c. ValueList is created even when nothing is
            // selected.
            ControlNS.Control ret = new ControlNS.Control();
            ret.StaticMultipleSelectionControl = new ControlNS.StaticMultipleSelectionControl();
            ret.StaticMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            ret.StaticMultipleSelectionControl.SelectionList = new ControlNS.SelectionList();
            ret.StaticMultipleSelectionControl.ValueList = new ControlNS.ValueList();
            foreach (Selection selection in source.MultipleSelections)
            {
                ControlNS.Selection temp = new ControlNS.Selection();
                temp.ID = selection.ID;
                temp.Name = selection.Name;
                if (selection.Selected)
                {
                    ret.StaticMultipleSelectionControl.ValueList.Add(selection.ID);
                }
                ret.StaticMultipleSelectionControl.SelectionList.Add(temp);
            }
            return ret;
        }

        /// <summary>
        /// 静的選択のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(StaticSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A single selection keeps its choices as ID and name pairs, and the chosen default ID
            // goes into Value.
            ControlNS.Control ret = new ControlNS.Control();
            ret.StaticSelectionControl = new ControlNS.StaticSelectionControl();
            ret.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            ret.StaticSelectionControl.SelectionList = new ControlNS.SelectionList();
            foreach (Selection selection in source.Selections)
            {
                ControlNS.Selection temp = new ControlNS.Selection();
                temp.ID = selection.ID;
                temp.Name = selection.Name;
                ret.StaticSelectionControl.SelectionList.Add(temp);
            }
            ret.StaticSelectionControl.Value = source.DefaultID;
            return ret;
        }

        /// <summary>
        /// 文字列入力のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(StringControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Text maps to Value, AsteriskDisplayType to DisplayType, and the length bounds to Max
            // and Min. All are written, and ToInputControl parses all except Value as integers.
            ControlNS.Control ret = new ControlNS.Control();
            ret.StringControl = new ControlNS.StringControl();
            ret.StringControl.Value = source.Text;
            ret.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            ret.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            ret.StringControl.Max = source.MaxLength.ToString();
            ret.StringControl.Min = source.MinLength.ToString();
            return ret;
        }

        /// <summary>
        /// 文字列入力（選択肢一覧あり）のアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(StringSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // This is the same layout as the search-string conversion, except that there is no
            // StringInputUseSetting here.
            ControlNS.Control ret = new ControlNS.Control();
            ret.StringSelectionControl = new ControlNS.StringSelectionControl();
            ret.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            ret.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            ret.StringSelectionControl.ListButton = new ControlNS.ListButton();
            ret.StringSelectionControl.ListButton.ID = ((PanelButton)source.ListButton).ID;
            ret.StringSelectionControl.ListButton.Name = source.ListButton.Name;
            ret.StringSelectionControl.Max = source.MaxLength.ToString();
            ret.StringSelectionControl.Min = source.MinLength.ToString();
            ret.StringSelectionControl.Value = source.Text;
            return ret;
        }

        /// <summary>
        /// テキストラベルのアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(TextControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A text label carries only its Text, as Value.
            ControlNS.Control ret = new ControlNS.Control();
            ret.TextControl = new ControlNS.TextControl();
            ret.TextControl.Value = source.Text;
            return ret;
        }

        /// <summary>
        /// トグルボタンのアプリ側の型をNS側の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のNS側の型。</returns>
        public static ControlNS.Control ToControl(ToggleControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            ControlNS.Control ret = new ControlNS.Control();
            ret.ToggleControl = new ControlNS.ToggleControl();
            // The toggle state is written with ONOFF, and ToInputControl reads it back with ONOFF.
            // The button names are copied unchanged.
            ret.ToggleControl.Value = OAPConvert.ONOFF(source.State);
            ret.ToggleControl.FalseButtonName = source.FalseButtonName;
            ret.ToggleControl.TrueButtonName = source.TrueButtonName;
            return ret;
        }

        /// <summary>
        /// NS側の型をアプリ側の入力項目の型にキャストするメソッドです。
        /// </summary>
        /// <param name="source">キャスト元を指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        /// <returns>キャスト後のアプリ側の型。</returns>
        public static InputControl ToInputControl(ControlNS.Control source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Type is parsed as integer text and cast to InputControlType, and each case builds
            // the matching subclass from ID, Name and Message. int.Parse throws FormatException
            // for text that is not a number.
            InputControl ret = null;
            switch ((InputControlType)int.Parse(source.Type))
            {
                case InputControlType.DateAndTime:
                    DateAndTimeControl dateTimeControl = new DateAndTimeControl(source.ID, source.Name, source.Message);
                    // Each date part is parsed only when its text is non-null and non-empty. A
                    // missing part leaves the value the DateAndTimeControl constructor gave it.
                    if (source.DateAndTimeControl != null)
                    {
                        if (source.DateAndTimeControl.Value != null)
                        {
                            if (source.DateAndTimeControl.Value.Year != null && source.DateAndTimeControl.Value.Year != string.Empty)
                            {
                                dateTimeControl.Year = int.Parse(source.DateAndTimeControl.Value.Year);
                            }
                            if (source.DateAndTimeControl.Value.Month != null && source.DateAndTimeControl.Value.Month != string.Empty)
                            {
                                dateTimeControl.Month = int.Parse(source.DateAndTimeControl.Value.Month);
                            }
                            if (source.DateAndTimeControl.Value.Day != null && source.DateAndTimeControl.Value.Day != string.Empty)
                            {
                                dateTimeControl.Day = int.Parse(source.DateAndTimeControl.Value.Day);
                            }
                            if (source.DateAndTimeControl.Value.Hour != null && source.DateAndTimeControl.Value.Hour != string.Empty)
                            {
                                dateTimeControl.Hour = int.Parse(source.DateAndTimeControl.Value.Hour);
                            }
                            if (source.DateAndTimeControl.Value.Minute != null && source.DateAndTimeControl.Value.Minute != string.Empty)
                            {
                                dateTimeControl.Minute = int.Parse(source.DateAndTimeControl.Value.Minute);
                            }
                            // The UTC offset is read back only when ToControl wrote TimeZone2.
                            if (source.DateAndTimeControl.Value.TimeZone2 != null &&
                                source.DateAndTimeControl.Value.TimeZone2.Hour != null && source.DateAndTimeControl.Value.TimeZone2.Hour != string.Empty &&
                                source.DateAndTimeControl.Value.TimeZone2.Minute != null && source.DateAndTimeControl.Value.TimeZone2.Minute != string.Empty)
                            {
                                dateTimeControl.UtcOffset = new UtcOffset(int.Parse(source.DateAndTimeControl.Value.TimeZone2.Hour), int.Parse(source.DateAndTimeControl.Value.TimeZone2.Minute));
                            }
                        }
                        // DisplayType is read back into DateTimeFormat, the reverse of the naming
                        // used in ToControl(DateAndTimeControl).
                        if (source.DateAndTimeControl.DisplayType != null)
                        {
                            dateTimeControl.DateTimeFormat = (DateTimeFormat)int.Parse(source.DateAndTimeControl.DisplayType);
                        }
                        if (source.DateAndTimeControl.DefaultType != null)
                        {
                            dateTimeControl.DefaultType = (DateTimeDefaultType)int.Parse(source.DateAndTimeControl.DefaultType);
                        }
                    }
                    ret = dateTimeControl;
                    break;
                case InputControlType.Numeric:
                    NumericControl numericControl = new NumericControl(source.ID, source.Name, source.Message);
                    // Once NumericControl is present, all five values are parsed without checks,
                    // matching ToControl(NumericControl), which always writes them.
                    if (source.NumericControl != null)
                    {
                        numericControl.Value = int.Parse(source.NumericControl.Value);
                        numericControl.InputType = (InputType)int.Parse(source.NumericControl.InputType);
                        numericControl.MaxLength = int.Parse(source.NumericControl.Max);
                        numericControl.MinLength = int.Parse(source.NumericControl.Min);
                        numericControl.AsteriskDisplayType = (AsteriskDisplayType)int.Parse(source.NumericControl.DisplayType);
                    }
                    ret = numericControl;
                    break;
                case InputControlType.StaticMultipleSelection:
                    StaticMultipleSelectionControl staticMultiSel = new StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
                    if (source.StaticMultipleSelectionControl != null)
                    {
                        staticMultiSel.ButtonSize = (ButtonSize)int.Parse(source.StaticMultipleSelectionControl.ListType);
                        // The loop count comes from the text ArraySize, and the Selection array is
                        // indexed up to that count. The choices are rebuilt from their ID and Name,
                        // and a choice whose ID is in ValueList comes back selected.
                        for (int i = 0; i < int.Parse(source.StaticMultipleSelectionControl.SelectionList.ArraySize); i++)
                        {
                            ControlNS.Selection temp = source.StaticMultipleSelectionControl.SelectionList.Selection[i];
                            Selection temp2 = new Selection(temp.ID, temp.Name);
                            // With SelectionList a, b, c and ValueList a, c, the choices a and c
                            // come back selected and b does not. This reverses
                            // ToControl(StaticMultipleSelectionControl).
                            temp2.Selected = source.StaticMultipleSelectionControl.ValueList != null && source.StaticMultipleSelectionControl.ValueList.Value != null
                                && Array.IndexOf(source.StaticMultipleSelectionControl.ValueList.Value, temp.ID) >= 0;
                            staticMultiSel.MultipleSelections.Add(temp2);
                        }
                    }
                    ret = staticMultiSel;
                    break;
                case InputControlType.StaticSelection:
                    StaticSelectionControl staticSel = new StaticSelectionControl(source.ID, source.Name, source.Message);
                    if (source.StaticSelectionControl != null)
                    {
                        staticSel.ButtonSize = (ButtonSize)int.Parse(source.StaticSelectionControl.ListType);
                        // The choice list is optional here. Without it, the control keeps no
                        // choices but still takes DefaultID from Value.
                        if (source.StaticSelectionControl.SelectionList != null)
                        {
                            for (int i = 0; i < int.Parse(source.StaticSelectionControl.SelectionList.ArraySize); i++)
                            {
                                ControlNS.Selection temp = source.StaticSelectionControl.SelectionList.Selection[i];
                                Selection temp2 = new Selection(temp.ID, temp.Name);
                                staticSel.Selections.Add(temp2);
                            }
                        }
                        staticSel.DefaultID = source.StaticSelectionControl.Value;
                    }
                    ret = staticSel;
                    break;
                case InputControlType.String:
                    // Text comes back from Value, and the display type, keyboard type and length
                    // bounds are parsed as integers.
                    StringControl inputString = new StringControl(source.ID, source.Name, source.Message);
                    if (source.StringControl != null)
                    {
                        inputString.Text = source.StringControl.Value;
                        inputString.AsteriskDisplayType = (AsteriskDisplayType)int.Parse(source.StringControl.DisplayType);
                        inputString.KeyBoardType = (KeyBoardType)int.Parse(source.StringControl.KeyBoardType);
                        inputString.MaxLength = int.Parse(source.StringControl.Max);
                        inputString.MinLength = int.Parse(source.StringControl.Min);
                    }
                    ret = inputString;
                    break;
                case InputControlType.Text:
                    // A text label restores only its Text.
                    TextControl text = new TextControl(source.ID, source.Name, source.Message);
                    if (source.TextControl != null)
                    {
                        text.Text = source.TextControl.Value;
                    }
                    ret = text;
                    break;
                case InputControlType.Toggle:
                    // The toggle state is converted back with ONOFF, the same function
                    // ToControl(ToggleControl) used to write it.
                    ToggleControl toggle = new ToggleControl(source.ID, source.Name, source.Message);
                    if (source.ToggleControl != null)
                    {
                        toggle.State = OAPConvert.ONOFF(source.ToggleControl.Value);
                        toggle.TrueButtonName = source.ToggleControl.TrueButtonName;
                        toggle.FalseButtonName = source.ToggleControl.FalseButtonName;
                    }
                    ret = toggle;
                    break;
                case InputControlType.StringSelection:
                    StringSelectionControl stringSel = new StringSelectionControl(source.ID, source.Name, source.Message);
                    if (source.StringSelectionControl != null)
                    {
                        stringSel.ButtonSize = (ButtonSize)int.Parse(source.StringSelectionControl.ListType);
                        stringSel.Text = source.StringSelectionControl.Value;
                        stringSel.KeyBoardType = (KeyBoardType)int.Parse(source.StringSelectionControl.KeyBoardType);
                        // The list button is rebuilt as a new ListButton from the stored ID and
                        // Name.
                        stringSel.ListButton = new ListButton(source.StringSelectionControl.ListButton.ID, source.StringSelectionControl.ListButton.Name);
                        stringSel.MaxLength = int.Parse(source.StringSelectionControl.Max);
                        stringSel.MinLength = int.Parse(source.StringSelectionControl.Min);
                    }
                    ret = stringSel;
                    break;
                case InputControlType.SearchString:
                    SearchStringControl searchString = new SearchStringControl(source.ID, source.Name, source.Message);
                    if (source.SearchStringControl != null)
                    {
                        searchString.ButtonSize = (ButtonSize)int.Parse(source.SearchStringControl.ListType);
                        searchString.Text = source.SearchStringControl.Value;
                        searchString.KeyBoardType = (KeyBoardType)int.Parse(source.SearchStringControl.KeyBoardType);
                        searchString.ListButton = new ListButton(source.SearchStringControl.ListButton.ID, source.SearchStringControl.ListButton.Name);
                        searchString.MaxLength = int.Parse(source.SearchStringControl.Max);
                        searchString.MinLength = int.Parse(source.SearchStringControl.Min);
                        // StringInputUseSetting is parsed only when present, because
                        // ToControl(SearchStringControl) omits it for None.
                        if (source.SearchStringControl.StringInputUseSetting != null)
                        {
                            searchString.StringInputUseSetting = (StringInputUseSetting)int.Parse(source.SearchStringControl.StringInputUseSetting);
                        }
                    }
                    ret = searchString;
                    break;
            }

            // The shared optional fields are applied to the built subclass after the switch. Each
            // one is read only when present, mirroring ToControl(InputControl), which omits
            // MeaningType, UsageType and EditType for None, Icon for IconNo of 0 or less, and
            // CustomScreenUpdateSetting for false.
            if (source.MeaningType != null)
            {
                ret.MeaningType = (MeaningType)int.Parse(source.MeaningType);
            }

            if (source.UsageType != null)
            {
                ret.UsageType = (UsageType)int.Parse(source.UsageType);
            }

            if (source.EditType != null)
            {
                ret.EditType = (EditType)int.Parse(source.EditType);
            }
            if (source.Icon != null)
            {
                // The icon number text is parsed back to an integer, so No "5" becomes IconNo 5.
                ret.IconNo = int.Parse(source.Icon.No);
            }
            if (source.CustomScreenUpdateSetting != null)
            {
                if (source.CustomScreenUpdateSetting.Enable != null)
                {
                    // OFFON turns the Enable text back into the UpdateScreenAfterInput flag. An
                    // absent setting or Enable leaves the constructor's value.
                    ret.UpdateScreenAfterInput = OAPConvert.OFFON(source.CustomScreenUpdateSetting.Enable);
                }
            }
            return ret;
        }

        /// <summary>
        /// このクラスのインスタンスを初期化します。
        /// </summary>
        public PanelConvert()
        { }

        /// <summary>
        /// オブジェクトをキャストします。
        /// </summary>
        /// <param name="source">キャストするオブジェクトを指定します。</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
        /// sourceがnull参照です。
        /// </exception>
        public void Parse(object source)
        {
            // Parse reads nothing from source beyond comparing it with null, and it returns no
            // value.
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
        }
    }
}
