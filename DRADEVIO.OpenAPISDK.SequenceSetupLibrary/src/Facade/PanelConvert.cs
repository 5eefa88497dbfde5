/*
 * Converts between the sequence panel library's screen and input-control objects and the setup
 * library's panel configuration objects, in both directions. ToScreen,
 * ToAuthenticationControlList, ToControlStateList and ToScreenPartsList each take one
 * AuthenticationScreen and build a separate part of the configuration. ToAuthenticationScreen,
 * ToAnyParameterInputScreen and ToInputControl rebuild panel objects from configuration objects.
 * The class has no fields, so the conversions share no state and can be called in any order. On
 * the configuration side, enums and numbers are carried as decimal strings written with ToString
 * and read back with Int32.Parse, and boolean flags pass through OAPConvert.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using SDKSequencePanelLibrary = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using AuthenticationScreen = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.AuthenticationScreen;
using AnyParameterInputScreen = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.AnyParameterInputScreen;
using AuthenticationDeviceSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceSetting;
using ButtonSize = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// パネル構成に関する変換クラスです。
	/// </summary>
	class PanelConvert
	{
		/// <summary>
		/// 画面検撮構成情報をパネル構成の詳細構成情報に変換します。
		/// </summary>
		/// <param name="source">画面検撮構成情報</param>
		/// <returns>パネル構成の詳細構成情報</returns>
		public static Screen ToScreen(AuthenticationScreen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			Screen target = new Screen();
			target.ID = source.ID;
			target.Message = source.Message;
			// The enum is written as its underlying integer in decimal. For example, a Type whose
			// underlying value is 2 becomes the string "2".
			target.Type = ((int)source.Type).ToString();
			target.LinkButtonList = new LinkButtonList();
			// Exactly one link button is always written, taken from source.LinkButton, whether or
			// not that button is enabled.
			target.LinkButtonList.Add(new LinkButton(source.LinkButton.ID, source.LinkButton.Name, OAPConvert.OFFON(source.LinkButton.Enable)));
			target.ScreenAuthentication = new ScreenAuthentication();
			target.ScreenAuthentication.Title = source.Title;
			target.ScreenAuthentication.CustomSetting = new CustomSetting(source.CustomButton.ID, OAPConvert.OFFON(source.CustomButton.Enable), source.CustomButton.Name);
			// For a disabled custom button, the constructor's result is trimmed: Interlock, Name
			// and Icon are set to null, and the ID and on/off value passed to the constructor are
			// kept.
			if (!source.CustomButton.Enable)
			{
				target.ScreenAuthentication.CustomSetting.Interlock = null;
				target.ScreenAuthentication.CustomSetting.Name = null;
				target.ScreenAuthentication.CustomSetting.Icon = null;
			}
			return target;
		}

		/// <summary>
		/// パネル構成の詳細構成情報を画面検撮構成情報に変換します。
		/// </summary>
		/// <param name="source">パネル構成の詳細構成情報</param>
		/// <returns>画面検撮構成情報</returns>/// 
		public static AuthenticationScreen ToAuthenticationScreen(Screen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			// Only the first link button and the custom setting are read back. Other screen data
			// from the configuration is not carried into the result.
			AuthenticationScreen target = null;
			if (source.ScreenAuthentication != null)
			{
				target = new AuthenticationScreen(source.ID, source.Message, source.ScreenAuthentication.Title);
				// ArraySize is compared as a string, so only the exact text "0" counts as empty.
				// Only LinkButton[0] is copied; any further link buttons in the list are ignored.
				if (source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0" && source.LinkButtonList.LinkButton[0] != null)
				{
					target.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
					target.LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
					target.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
				}
				// Without a CustomSetting, the CustomButton keeps whatever the
				// AuthenticationScreen constructor gave it.
				if (source.ScreenAuthentication.CustomSetting != null)
				{
					target.CustomButton.Enable = OAPConvert.OFFON(source.ScreenAuthentication.CustomSetting.Type);
					target.CustomButton.ID = source.ScreenAuthentication.CustomSetting.ID;
					target.CustomButton.Name = source.ScreenAuthentication.CustomSetting.Name;
				}
			}
			else
			{
				// With no ScreenAuthentication section, the title becomes an empty string and
				// neither the link button nor the custom button is read, even if LinkButtonList is
				// present.
				target = new AuthenticationScreen(source.ID, source.Message, "");
			}
			return target;
		
		}
		/// <summary>
		/// 画面部品の詳細構成情報を入力画面情報に変換します。
		/// </summary>
		/// <param name="source">画面部品の詳細構成情報</param>
		/// <returns>入力画面情報</returns>/// 
		public static AnyParameterInputScreen ToAnyParameterInputScreen(ScreenParts source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			// The link button and cancel button keep the values set by the AnyParameterInputScreen
			// constructor unless the matching configuration section exists.
			AnyParameterInputScreen target = new AnyParameterInputScreen(source.ID, source.Message);
			if(source.LinkButtonList != null && source.LinkButtonList.ArraySize != "0" && source.LinkButtonList.LinkButton[0] != null)
			{
				// As in ToAuthenticationScreen, only the first entry of the link button list is
				// used.
				target.LinkButton.Enable = OAPConvert.OFFON(source.LinkButtonList.LinkButton[0].Entry);
				target.LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
				target.LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
			}
			if (source.CancelButton != null)
			{
				// Only Entry and ID are read back from the cancel button. Its name is not copied.
				target.CancelButton.Enable = OAPConvert.OFFON(source.CancelButton.Entry);
				target.CancelButton.ID = source.CancelButton.ID;

			}
			return target;
		}
		/// <summary>
		/// 画面検撮構成情報を画面コントロールの詳細構成情報に変換します。
		/// </summary>
		/// <param name="source">画面検撮構成情報</param>
		/// <returns>画面コントロールの詳細構成情報</returns>
		public static AuthenticationControlList ToAuthenticationControlList(AuthenticationScreen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			// Builds a single flat list: the screen's own input controls come first, then the
			// controls of each AnyParameterInputScreen in collection order. Nesting is not
			// preserved, so control IDs must be told apart by ID alone.
			AuthenticationControlList authenticationControlList = new AuthenticationControlList();
			foreach (SDKSequencePanelLibrary.InputControl inputControl in source.InputControls)
			{
				authenticationControlList.Add(PanelConvert.ToControl(inputControl));
			}

			// The null and empty check guards only this loop. source.InputControls above is
			// enumerated without a check.
			if (source.AnyParameterInputScreens != null && source.AnyParameterInputScreens.Count != 0)
			{
				foreach (AnyParameterInputScreen inputScreen in source.AnyParameterInputScreens)
				{
					foreach (SDKSequencePanelLibrary.InputControl inputControl in inputScreen.InputControls)
					{
						authenticationControlList.Add(PanelConvert.ToControl(inputControl));
					}
				}
			}

			return authenticationControlList;
		}

		/// <summary>
		/// 画面検撮構成情報を認証デバイスのコントロールの状態の詳細構成情報に変換します。
		/// </summary>
		/// <param name="source">画面検撮構成情報</param>
		/// <returns>認証デバイスのコントロールの状態の詳細構成情報</returns>
		public static ControlStateList ToControlStateList(AuthenticationScreen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			ControlStateList controlStateList = new ControlStateList();

			// Produces one ControlState per authentication device, in the order of
			// source.AuthenticationDevices. Each device gets the whole screen passed in so its
			// control lists can be filled.
			foreach (AuthenticationDeviceSetting authenticationDevice in source.AuthenticationDevices)
			{
				controlStateList.Add(ToControlState(authenticationDevice, source));
			}

			return controlStateList;
		}

		/// <summary>
		/// 認証時の設定１つを認証デバイスのコントロールの状態の詳細構成情報に変換します。
		/// </summary>
		/// <param name="source">認証時の設定</param>
		/// <param name="screen">画面検撮構成情報</param>
		/// <returns>認証デバイスのコントロールの状態の詳細構成情報</returns>
		private static ControlState ToControlState(AuthenticationDeviceSetting source, AuthenticationScreen screen)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			ControlState target = new ControlState();

			target.AuthenticationDevice = new AuthenticationDevice();
			// Device identity fields are copied directly. FirmwareVersion and SerialNumber are
			// renamed to FwVersion and SerialNum.
			target.AuthenticationDevice.FwVersion = source.FirmwareVersion;
			target.AuthenticationDevice.Manufacturer = source.Manufacturer;
			target.AuthenticationDevice.Product = source.Product;
			target.AuthenticationDevice.SerialNum = source.SerialNumber;
			target.State = new State();
			target.State.DisusedControlList = new DisusedControlList();
			target.State.MustControlList = new MustControlList();

			// Walks every control on the main screen and adds its ID to the disused list, the must
			// list, or both. Membership is tested by indexing the device's collections with the
			// control ID, and a non-null result counts as a hit. Controls the device does not
			// mention appear in neither list.
			foreach (SDKSequencePanelLibrary.InputControl inputControl in screen.InputControls)
			{
				// Each control gets its own Control holding only an ID. The same instance can be
				// added to both lists when a device marks a control as both disused and required.
				Control control = new Control();
				control.ID = inputControl.ID;
				if (source.DisusedInputControls[inputControl.ID] != null)
				{
					target.State.DisusedControlList.Add(control);
				}
				if (source.MustInputControls[inputControl.ID] != null)
				{
					target.State.MustControlList.Add(control);
				}
			}

			// Repeats the same test for controls on each AnyParameterInputScreen. Here
			// AnyParameterInputScreens is enumerated with no null check, unlike
			// ToAuthenticationControlList.
			foreach (AnyParameterInputScreen inputScreen in screen.AnyParameterInputScreens)
			{
				foreach (SDKSequencePanelLibrary.InputControl inputControl in inputScreen.InputControls)
				{
					Control control = new Control();
					control.ID = inputControl.ID;
					if (source.DisusedInputControls[inputControl.ID] != null)
					{
						target.State.DisusedControlList.Add(control);
					}
					if (source.MustInputControls[inputControl.ID] != null)
					{
						target.State.MustControlList.Add(control);
					}
				}
			}

			// A list whose Control member is still null after both loops is replaced by null, so
			// the resulting State carries no empty list element.
			if (target.State.DisusedControlList.Control == null)
			{
				target.State.DisusedControlList = null;
			}
			if (target.State.MustControlList.Control == null)
			{
				target.State.MustControlList = null;
			}

			return target;
		}

		/// <summary>
		/// 画面検撮構成情報を画面部品の詳細構成情報に変換します。
		/// </summary>
		/// <param name="source">画面検撮構成情報</param>
		/// <returns>画面部品の詳細構成情報</returns>
		public static ScreenPartsList ToScreenPartsList(AuthenticationScreen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			// AnyParameterInputScreens is read without a null check. Returning null here, instead
			// of an empty list, is how callers learn that no message board parts are needed.
			if (source.AnyParameterInputScreens.Count == 0)
			{
				//任意描画部品を含まないため、メッセージボード部品は出力しない
				return null;
			}
			ScreenPartsList target = new ScreenPartsList();
			// Entry order matters: the main screen's parts come first, then one ScreenParts per
			// input screen in collection order.
			target.Add(ToScreenParts(source));
			foreach (AnyParameterInputScreen inputScreen in source.AnyParameterInputScreens)
			{
				target.Add(ToScreenParts(inputScreen));
			}

			return target;
		}

		/// <summary>
		/// 画面検撮構成情報から、メッセージボード部品に必要な情報を画面部品の詳細構成情報として返します。
		/// </summary>
		/// <param name="source">画面検撮構成情報</param>
		/// <returns>画面部品の詳細構成情報</returns>
		public static ScreenParts ToScreenParts(AuthenticationScreen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			// The main-screen version carries only the ID and the control ID list. Message, cancel
			// button and link buttons are set only by the AnyParameterInputScreen overload below.
			ScreenParts target = new ScreenParts();
			target.ID = source.ID;
			target.ScreenPartsControlList = new ScreenPartsControlList();
			foreach (SDKSequencePanelLibrary.InputControl inputControl in source.InputControls)
			{
				target.ScreenPartsControlList.Add(new ScreenPartsControl(inputControl.ID));
			}
			return target;
		}

		/// <summary>
		/// 入力画面情報を画面部品の詳細構成情報に変換します。
		/// </summary>
		/// <param name="source">入力画面情報</param>
		/// <returns>画面部品の詳細構成情報</returns>
		public static ScreenParts ToScreenParts(AnyParameterInputScreen source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			ScreenParts target = new ScreenParts();
			target.ID = source.ID;
			target.Message = source.Message;
			target.ScreenPartsControlList = new ScreenPartsControlList();
			foreach (SDKSequencePanelLibrary.InputControl inputControl in source.InputControls)
			{
				target.ScreenPartsControlList.Add(new ScreenPartsControl(inputControl.ID));
			}
			// A CancelButton is always written for an input screen, with Entry reflecting whether
			// it is enabled.
			target.CancelButton = new CancelButton();
			target.CancelButton.ID = source.CancelButton.ID;
			target.CancelButton.Entry = OAPConvert.OFFON(source.CancelButton.Enable);

			// The link button list is created only for an enabled link button. As a result, its
			// Entry is always produced from true, and a disabled link button leaves LinkButtonList
			// unset.
			if (source.LinkButton.Enable)
			{
				target.LinkButtonList = new LinkButtonList();
				LinkButton linkButton = new LinkButton();
				linkButton.ID = source.LinkButton.ID;
				linkButton.Entry = OAPConvert.OFFON(source.LinkButton.Enable);
				linkButton.Name = source.LinkButton.Name;
				target.LinkButtonList.Add(linkButton);
			}

			return target;
		}

		/// <summary>
		/// 入力コントロール情報を画面コントロール詳細情報に変換します。
		/// </summary>
		/// <param name="source">入力コントロール情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.InputControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			// The switch replaces this placeholder with the type-specific Control built by the
			// matching overload. For a Type value with no case, the plain Control created here is
			// kept.
			Control target = new Control();
			switch (source.Type)
			{
				case SDKSequencePanelLibrary.InputControlType.DateAndTimeControl:
					target = ToControl((SDKSequencePanelLibrary.DateAndTimeControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.NumericControl:
					target = ToControl((SDKSequencePanelLibrary.NumericControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.SearchStringControl:
					target = ToControl((SDKSequencePanelLibrary.SearchStringControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.StaticMultipleSelectionControl:
					target = ToControl((SDKSequencePanelLibrary.StaticMultipleSelectionControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.StaticSelectionControl:
					target = ToControl((SDKSequencePanelLibrary.StaticSelectionControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.StringControl:
					target = ToControl((SDKSequencePanelLibrary.StringControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.StringSelectionControl:
					target = ToControl((SDKSequencePanelLibrary.StringSelectionControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.TextControl:
					target = ToControl((SDKSequencePanelLibrary.TextControl)source);
					break;
				case SDKSequencePanelLibrary.InputControlType.ToggleControl:
					target = ToControl((SDKSequencePanelLibrary.ToggleControl)source);
					break;
			}

			//入力コントロール情報のControl情報に変換
			target.ID = source.ID;
			// The shared fields are written after the switch on purpose, because each typed
			// overload returns a fresh Control with only its type section filled. Setting them
			// earlier would lose them when target is reassigned. Name is stored as CustomName.
			target.CustomName = source.Name;
			target.Message = source.Message;
			target.Type = ((int)source.Type).ToString();
			// Enum values equal to None are left unset rather than written as a number.
			// ToInputControl reads back only the fields that are non-null.
			if (source.MeaningType != SDKSequencePanelLibrary.MeaningType.None)
			{
				target.MeaningType = ((int)source.MeaningType).ToString();
			}
			if (source.UsageType != SDKSequencePanelLibrary.UsageType.None)
			{
				target.UsageType = ((int)source.UsageType).ToString();
			}
			if (source.EditType != SDKSequencePanelLibrary.EditType.None)
			{
				target.EditType = ((int)source.EditType).ToString();
			}
			// An icon is written only for a positive IconNo. Zero or a negative number leaves Icon
			// null.
			if (source.IconNo > 0)
			{
				target.Icon = new Icon();
				target.Icon.No = source.IconNo.ToString();
			}
			// In both branches a CustomScreenUpdateSetting is created, with Enable converted from
			// UpdateScreenAfterInput, so the setting is present whether the flag is true or false.
			if (source.UpdateScreenAfterInput)
			{
				target.CustomScreenUpdateSetting = new CustomScreenUpdateSetting();
				target.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
			}
			else
			{
				target.CustomScreenUpdateSetting = new CustomScreenUpdateSetting();
				target.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
			}

			return target;
		}

		/// <summary>
		/// 日時入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">日時入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.DateAndTimeControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			Control target = new Control();
			target.DateAndTimeControl = new DateAndTimeControl();
			target.DateAndTimeControl.Value = new Value();
			// Each date and time part is written as a plain decimal string, so a month of 3
			// becomes "3", not "03". The reverse conversion parses these with Int32.Parse.
			target.DateAndTimeControl.Value.Year = source.Year.ToString();
			target.DateAndTimeControl.Value.Month = source.Month.ToString();
			target.DateAndTimeControl.Value.Day = source.Day.ToString();
			target.DateAndTimeControl.Value.Hour = source.Hour.ToString();
			target.DateAndTimeControl.Value.Minute = source.Minute.ToString();
			// The time zone element is written only when a UTC offset exists. Its hour and minute
			// are carried as separate strings.
			if (source.UtcOffset != null)
			{
				target.DateAndTimeControl.Value.TimeZone2 = new TimeZone2();
				target.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
				target.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
			}
			target.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();
			target.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();

			return target;
		}

		/// <summary>
		/// 数値入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">数値入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.NumericControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			Control target = new Control();
			target.NumericControl = new NumericControl();
			// Value is stored as a string. ToInputControl parses it back with Int32.Parse, so it
			// must stay in integer form for the round trip.
			target.NumericControl.Value = source.Value.ToString();
			target.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
			target.NumericControl.InputType = ((int)source.InputType).ToString();
			// The source's MaxLength and MinLength map to Max and Min.
			target.NumericControl.Max = source.MaxLength.ToString();
			target.NumericControl.Min = source.MinLength.ToString();

			return target;
		}

		/// <summary>
		/// 検索文字列選択入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">検索文字列選択入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.SearchStringControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			Control target = new Control();
			target.SearchStringControl = new SearchStringControl();
			target.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
			target.SearchStringControl.ListButton = new ListButton();
			target.SearchStringControl.ListButton.ID = source.ListButton.ID;
			target.SearchStringControl.ListButton.Name = source.ListButton.Name;
			// ButtonSize is stored under the name ListType. The reverse conversion reads ListType
			// back into ButtonSize.
			target.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
			target.SearchStringControl.Max = source.MaxLength.ToString();
			target.SearchStringControl.Min = source.MinLength.ToString();
			target.SearchStringControl.Value = source.Text;
			// The StringInputUseSetting element is written only when the setting is not None.
			if (source.StringInputUseSetting != SDKSequencePanelLibrary.StringInputUseSetting.None)
			{
				target.SearchStringControl.StringInputUseSetting = ((int)source.StringInputUseSetting).ToString();
			}

			return target;
		}

		/// <summary>
		/// 選択（複数）入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">選択（複数）入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.StaticMultipleSelectionControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			Control target = new Control();
			target.StaticMultipleSelectionControl = new StaticMultipleSelectionControl();
			target.StaticMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
			target.StaticMultipleSelectionControl.SelectionList = new SelectionList();
			target.StaticMultipleSelectionControl.ValueList = new ValueList();
			// All options are copied to SelectionList in order. The ID of each selected option is
			// also added to ValueList. For example, options A, B and C with only B selected give
			// SelectionList [A, B, C] and ValueList [B].
			foreach (SDKSequencePanelLibrary.Selection panelSelection in source.MultipleSelections)
			{
				Selection selection = new Selection();
				selection.ID = panelSelection.ID;
				selection.Name = panelSelection.Name;
				if (panelSelection.Selected)
				{
					target.StaticMultipleSelectionControl.ValueList.Add(panelSelection.ID);
				}
				target.StaticMultipleSelectionControl.SelectionList.Add(selection);
			}

			return target;
		}

		/// <summary>
		/// 選択（単数）入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">選択（単数）入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.StaticSelectionControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			Control target = new Control();
			target.StaticSelectionControl = new StaticSelectionControl();
			target.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
			target.StaticSelectionControl.SelectionList = new SelectionList();
			foreach (SDKSequencePanelLibrary.Selection panelSelection in source.Selections)
			{
				Selection selection = new Selection();
				selection.ID = panelSelection.ID;
				selection.Name = panelSelection.Name;
				target.StaticSelectionControl.SelectionList.Add(selection);
			}
			// In a single selection, the selected option is not marked on each entry. DefaultID
			// alone records it as the control's Value.
			target.StaticSelectionControl.Value = source.DefaultID;
			return target;
		}

		/// <summary>
		/// 文字列入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">文字列入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.StringControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			Control target = new Control();
			target.StringControl = new StringControl();
			target.StringControl.Value = source.Text;
			target.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
			target.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
			target.StringControl.Max = source.MaxLength.ToString();
			target.StringControl.Min = source.MinLength.ToString();

			return target;
		}

		/// <summary>
		/// 文字列選択入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">文字列選択入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.StringSelectionControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			Control target = new Control();
			target.StringSelectionControl = new StringSelectionControl();
			target.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
			target.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
			target.StringSelectionControl.ListButton = new ListButton();
			target.StringSelectionControl.ListButton.ID = source.ListButton.ID;
			target.StringSelectionControl.ListButton.Name = source.ListButton.Name;
			target.StringSelectionControl.Max = source.MaxLength.ToString();
			target.StringSelectionControl.Min = source.MinLength.ToString();
			target.StringSelectionControl.Value = source.Text;

			return target;
		}

		/// <summary>
		/// テキスト表示コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">テキスト表示コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.TextControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			Control target = new Control();
			target.TextControl = new TextControl();
			target.TextControl.Value = source.Text;

			return target;
		}

		/// <summary>
		/// 切り替え入力コントロールを画面コントロールの詳細情報に変換します。
		/// </summary>
		/// <param name="source">切り替え入力コントロールの情報</param>
		/// <returns>画面コントロールの詳細情報</returns>
		public static Control ToControl(SDKSequencePanelLibrary.ToggleControl source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			Control target = new Control();
			target.ToggleControl = new ToggleControl();
			// The toggle state goes through OAPConvert.ONOFF, not the OFFON conversion used for
			// other flags. ToInputControl reverses it with ONOFF as well.
			target.ToggleControl.Value = OAPConvert.ONOFF(source.State);
			target.ToggleControl.FalseButtonName = source.FalseButtonName;
			target.ToggleControl.TrueButtonName = source.TrueButtonName;

			return target;
		}
        #region InputControl変換
        /// <summary>
        /// 画面コントロールの詳細情報を入力コントロール情報に変換します。
        /// </summary>
        /// <param name="source">画面コントロールの詳細情報</param>
        /// <returns>入力コントロールの情報</returns>
        public static SDKSequencePanelLibrary.InputControl ToInputControl(Control source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}

			SDKSequencePanelLibrary.InputControl inputControl = null;
			// Type must hold the decimal integer of an InputControlType. Int32.Parse throws on
			// null or non-numeric text. The number picks the typed constructor, and each typed
			// section is read only when present, so a missing section leaves constructor defaults.
			switch ((SDKSequencePanelLibrary.InputControlType)Int32.Parse(source.Type))
			{
				case SDKSequencePanelLibrary.InputControlType.DateAndTimeControl:
					SDKSequencePanelLibrary.DateAndTimeControl target1 = new SDKSequencePanelLibrary.DateAndTimeControl(source.ID, source.Name, source.Message);
					if (source.DateAndTimeControl != null)
					{
						if (source.DateAndTimeControl.Value != null)
						{
							// Each date part is parsed only when it is non-null and non-empty. A
							// blank part keeps the constructor's default instead of failing to
							// parse.
							if (source.DateAndTimeControl.Value.Year != null && source.DateAndTimeControl.Value.Year != String.Empty)
							{
								target1.Year = Int32.Parse(source.DateAndTimeControl.Value.Year);
							}
							if (source.DateAndTimeControl.Value.Month != null && source.DateAndTimeControl.Value.Month != String.Empty)
							{
								target1.Month = Int32.Parse(source.DateAndTimeControl.Value.Month);
							}
							if (source.DateAndTimeControl.Value.Day != null && source.DateAndTimeControl.Value.Day != String.Empty)
							{
								target1.Day = Int32.Parse(source.DateAndTimeControl.Value.Day);
							}
							if (source.DateAndTimeControl.Value.Hour != null && source.DateAndTimeControl.Value.Hour != String.Empty)
							{
								target1.Hour = Int32.Parse(source.DateAndTimeControl.Value.Hour);
							}
							if (source.DateAndTimeControl.Value.Minute != null && source.DateAndTimeControl.Value.Minute != String.Empty)
							{
								target1.Minute = Int32.Parse(source.DateAndTimeControl.Value.Minute);
							}
						}
						// Unlike the date parts, DisplayType and DefaultType are checked only for
						// null, so an empty string reaches Int32.Parse. The UTC offset written by
						// ToControl is not read back here.
						if (source.DateAndTimeControl.DisplayType != null)
						{
							target1.DateTimeFormat = (SDKSequencePanelLibrary.DateTimeFormat)Int32.Parse(source.DateAndTimeControl.DisplayType);
						}
						if (source.DateAndTimeControl.DefaultType != null)
						{
							target1.DefaultType = (SDKSequencePanelLibrary.DateTimeDefaultType)Int32.Parse(source.DateAndTimeControl.DefaultType);
						}
					}
					inputControl = target1;
					break;
				case SDKSequencePanelLibrary.InputControlType.NumericControl:
					SDKSequencePanelLibrary.NumericControl target2 = new SDKSequencePanelLibrary.NumericControl(source.ID, source.Name, source.Message);
					if (source.NumericControl != null)
					{
						// Once the NumericControl section exists, all five fields are parsed
						// unconditionally, so each must be present and numeric.
						target2.Value = Int32.Parse(source.NumericControl.Value);
						target2.InputType = (SDKSequencePanelLibrary.InputType)Int32.Parse(source.NumericControl.InputType);
						target2.MaxLength = Int32.Parse(source.NumericControl.Max);
						target2.MinLength = Int32.Parse(source.NumericControl.Min);
						target2.AsteriskDisplayType = (SDKSequencePanelLibrary.AsteriskDisplayType)Int32.Parse(source.NumericControl.DisplayType);
					}
					inputControl = target2;
					break;
				case SDKSequencePanelLibrary.InputControlType.StaticMultipleSelectionControl:
					SDKSequencePanelLibrary.StaticMultipleSelectionControl target3 = new SDKSequencePanelLibrary.StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
					// Without a SelectionList, ListType is not read either. An option whose ID is in
					// ValueList comes back selected.
					if (source.StaticMultipleSelectionControl != null && source.StaticMultipleSelectionControl.SelectionList != null)
					{
						// ListType is parsed only when a SelectionList also exists. ArraySize is
						// re-parsed on every loop test and sets how many Selection entries are
						// read by index, so it must not exceed that array's length.
						target3.ButtonSize = (ButtonSize)Int32.Parse(source.StaticMultipleSelectionControl.ListType);
						for (int i = 0; i < Int32.Parse(source.StaticMultipleSelectionControl.SelectionList.ArraySize); i++)
						{
							Selection content = source.StaticMultipleSelectionControl.SelectionList.Selection[i];
							SDKSequencePanelLibrary.Selection selection = new SDKSequencePanelLibrary.Selection(content.ID, content.Name);
							// An option is marked selected when its ID appears in ValueList.Value.
							// A missing ValueList or Value array leaves every option unselected.
							selection.Selected = source.StaticMultipleSelectionControl.ValueList != null && source.StaticMultipleSelectionControl.ValueList.Value != null
								&& Array.IndexOf(source.StaticMultipleSelectionControl.ValueList.Value, content.ID) >= 0;
							target3.MultipleSelections.Add(selection);
						}
					}
					inputControl = target3;
					break;
				case SDKSequencePanelLibrary.InputControlType.StaticSelectionControl:
					SDKSequencePanelLibrary.StaticSelectionControl target4 = new SDKSequencePanelLibrary.StaticSelectionControl(source.ID, source.Name, source.Message);
					if (source.StaticSelectionControl != null)
					{
						// ListType is parsed whenever the section exists, even without a
						// SelectionList. The selected ID returns through Value into DefaultID.
						target4.ButtonSize = (ButtonSize)Int32.Parse(source.StaticSelectionControl.ListType);
						if (source.StaticSelectionControl.SelectionList != null)
						{
							for (int i = 0; i < Int32.Parse(source.StaticSelectionControl.SelectionList.ArraySize); i++)
							{
								Selection content = source.StaticSelectionControl.SelectionList.Selection[i];
								SDKSequencePanelLibrary.Selection selection = new SDKSequencePanelLibrary.Selection(content.ID, content.Name);
								target4.Selections.Add(selection);
							}
						}
						target4.DefaultID = source.StaticSelectionControl.Value;
					}
					inputControl = target4;
					break;
				case SDKSequencePanelLibrary.InputControlType.StringControl:
					SDKSequencePanelLibrary.StringControl target5 = new SDKSequencePanelLibrary.StringControl(source.ID, source.Name, source.Message);
					if (source.StringControl != null)
					{
						target5.Text = source.StringControl.Value;
						// All string-control fields are parsed unconditionally once the section
						// exists, so DisplayType, KeyBoardType, Max and Min must each be numeric
						// text.
						target5.AsteriskDisplayType = (SDKSequencePanelLibrary.AsteriskDisplayType)Int32.Parse(source.StringControl.DisplayType);
						target5.KeyBoardType = (SDKSequencePanelLibrary.KeyBoardType)Int32.Parse(source.StringControl.KeyBoardType);
						target5.MaxLength = Int32.Parse(source.StringControl.Max);
						target5.MinLength = Int32.Parse(source.StringControl.Min);
					}
					inputControl = target5;
					break;
				case SDKSequencePanelLibrary.InputControlType.TextControl:
					SDKSequencePanelLibrary.TextControl target6 = new SDKSequencePanelLibrary.TextControl(source.ID, source.Name, source.Message);
					if (source.TextControl != null)
					{
						target6.Text = source.TextControl.Value;
					}
					inputControl = target6;
					break;
				case SDKSequencePanelLibrary.InputControlType.ToggleControl:
					SDKSequencePanelLibrary.ToggleControl target7 = new SDKSequencePanelLibrary.ToggleControl(source.ID, source.Name, source.Message);
					if (source.ToggleControl != null)
					{
						target7.State = OAPConvert.ONOFF(source.ToggleControl.Value);
						target7.TrueButtonName = source.ToggleControl.TrueButtonName;
						target7.FalseButtonName = source.ToggleControl.FalseButtonName;
					}
					inputControl = target7;
					break;
				case SDKSequencePanelLibrary.InputControlType.StringSelectionControl:
					SDKSequencePanelLibrary.StringSelectionControl target8 = new SDKSequencePanelLibrary.StringSelectionControl(source.ID, source.Name, source.Message);
					if (source.StringSelectionControl != null)
					{
						target8.ButtonSize = (ButtonSize)Int32.Parse(source.StringSelectionControl.ListType);
						target8.Text = source.StringSelectionControl.Value;
						target8.KeyBoardType = (SDKSequencePanelLibrary.KeyBoardType)Int32.Parse(source.StringSelectionControl.KeyBoardType);
						// A new ListButton is built from the stored ID and Name, which requires
						// ListButton to be present in the configuration section.
						target8.ListButton = new SDKSequencePanelLibrary.ListButton(source.StringSelectionControl.ListButton.ID, source.StringSelectionControl.ListButton.Name);
						target8.MaxLength = Int32.Parse(source.StringSelectionControl.Max);
						target8.MinLength = Int32.Parse(source.StringSelectionControl.Min);
					}
					inputControl = target8;
					break;
				case SDKSequencePanelLibrary.InputControlType.SearchStringControl:
					SDKSequencePanelLibrary.SearchStringControl target9 = new SDKSequencePanelLibrary.SearchStringControl(source.ID, source.Name, source.Message);
					if (source.SearchStringControl != null)
					{
						target9.ButtonSize = (ButtonSize)Int32.Parse(source.SearchStringControl.ListType);
						target9.Text = source.SearchStringControl.Value;
						target9.KeyBoardType = (SDKSequencePanelLibrary.KeyBoardType)Int32.Parse(source.SearchStringControl.KeyBoardType);
						target9.ListButton = new SDKSequencePanelLibrary.ListButton(source.SearchStringControl.ListButton.ID, source.SearchStringControl.ListButton.Name);
						target9.MaxLength = Int32.Parse(source.SearchStringControl.Max);
						target9.MinLength = Int32.Parse(source.SearchStringControl.Min);
						// Only StringInputUseSetting is optional here, matching ToControl, which
						// writes it only when it is not None.
						if (source.SearchStringControl.StringInputUseSetting != null)
						{
							target9.StringInputUseSetting = (SDKSequencePanelLibrary.StringInputUseSetting)Int32.Parse(source.SearchStringControl.StringInputUseSetting);
						}
					}
					inputControl = target9;
					break;
			}

			// The shared fields mirror ToControl: MeaningType, UsageType and EditType are set only
			// when present, so absent values keep the typed constructor's defaults. Name is taken
			// from source.Name, while ToControl writes CustomName.
			if (source.MeaningType != null)
			{
				inputControl.MeaningType = (SDKSequencePanelLibrary.MeaningType)Int32.Parse(source.MeaningType);
			}
			if (source.UsageType != null)
			{

				inputControl.UsageType = (SDKSequencePanelLibrary.UsageType)Int32.Parse(source.UsageType);
			}
			if (source.EditType != null)
			{
				inputControl.EditType = (SDKSequencePanelLibrary.EditType)Int32.Parse(source.EditType);
			}
			
			if(source.Icon !=null)
			{
				// Icon.No is parsed only when an Icon element exists, matching ToControl, which
				// writes it only for a positive IconNo.
				inputControl.IconNo = Int32.Parse(source.Icon.No);
			}
			// UpdateScreenAfterInput is changed only when both the setting and its Enable value
			// are present. Otherwise it keeps the constructor's default.
			if(source.CustomScreenUpdateSetting != null && source.CustomScreenUpdateSetting.Enable != null)
			{
				inputControl.UpdateScreenAfterInput = OAPConvert.OFFON(source.CustomScreenUpdateSetting.Enable);
			}

			return inputControl;
		}
#endregion
		#region Not Use Method

		/// <summary>
		/// 基底パーサ
		/// プログラム構造上上位クラスからの呼出しに必要であるが、機能として使用しない
		/// </summary>
		/// <param name="source">未使用</param>
		public void Parse(object source)
		{
			// Parse does not read or store its argument and has no other effect. It returns after
			// this check.
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
		}
#endregion
	}
}
