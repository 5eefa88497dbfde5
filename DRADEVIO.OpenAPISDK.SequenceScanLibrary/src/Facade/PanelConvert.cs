/*
 * Converts between panel-side objects (screens, input controls, categories, selections, events and
 * custom values) and the interface-side data objects, whose numeric and enum fields are held as
 * strings. An enum is written as its integer value in decimal text and read back with Int32.Parse
 * and a cast. Icon numbers move between an int and a string No, and boolean flags pass through
 * OAPConvert.OFFON or ONOFF. The public dispatchers ToScreen and ToControl switch on a type enum
 * and call a private overload that builds the type-specific sub-object, then set the common fields
 * such as ID, Message and Type on the returned object. Many text fields that are null or
 * whitespace-only are mapped to null, and the class holds no state, with every method static.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS;
using Icon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS.Icon;

using CategoryClass = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category;
using SearchStringControlIN = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl;
using TextControlIN = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl;
using Screen = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS.Screen;
using LinkButton = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton;
using PanelSelection = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection;
using DateAndTimeControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl;
using NumericControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.NumericControl;
using SearchStringControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.SearchStringControl;
using StaticMultipleSelectionControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl;
using StaticSelectionControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticSelectionControl;
using StringControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringControl;
using StringSelectionControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StringSelectionControl;
using TextControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl;
using ToggleControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.ToggleControl;
using DynamicSelectionControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DynamicSelectionControl;
using DynamicMultipleSelectionControl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DynamicMultipleSelectionControl;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Stateless converter with only static methods; each direction is picked by which overload the
    /// caller invokes, and overloads that share a name are told apart by the static type of the
    /// argument.
    /// </summary>
    internal class PanelConvert
    {
        #region 公開メソッド（変換）

        #region 画面コントロール

        /// <summary>
        /// PanelScreenをScreenに変換する。
        /// </summary>
        /// <param name="source">PanelScreen。</param>
        /// <returns>Screen。</returns>
        public static Screen ToScreen(PanelScreen source)
        {
            if (source == null)
            {
                new ArgumentNullException("source");
            }

            // Starts as an empty Screen so that a PanelScreenType with no case below, such as
            // Custom, still comes back as a Screen that gets ID and Type set after the switch.
            Screen output = new Screen();

            // Each case casts to the concrete screen class and calls the private overload of the
            // same name; the cast relies on Type matching the runtime class, and a mismatch raises
            // InvalidCastException.
            switch (source.Type)
            {
                case PanelScreenType.Category:
                    output = ToScreen((CategoryScreen)source);
                    break;



                case PanelScreenType.JobTicket:
                    output = ToScreen((JobTicketScreen)source);
                    break;



                case PanelScreenType.CustomSetting:
                    output = ToScreen((CustomSettingScreen)source);
                    break;



                case PanelScreenType.ApplicationAuthentication:
                    output = ToScreen((ApplicationAuthenticationScreen)source);
                    break;
            }

            // ID is set here rather than in the per-type overloads, which each return a new Screen
            // without it, so this line must stay after the switch.
            output.ID = source.ID;

            // Custom screens keep whatever Message the new Screen holds; for every other type a
            // message that is null, empty or whitespace such as "  " is stored as null.
            if (source.Type != PanelScreenType.Custom)
            {
                if ((source.Message != null) && (source.Message.Trim() != String.Empty))
                {
                    output.Message = source.Message;
                }
                else
                {
                    output.Message = null;
                }
            }

            // The enum is written as its integer in decimal text; ToPanelScreen reads the same
            // string back with Int32.Parse and a cast.
            output.Type = ((int)source.Type).ToString();

            return output;
        }

        /// <summary>
        /// ScreenをPanelScreenに変換する。
        /// </summary>
        /// <param name="source">Screen。</param>
        /// <returns>PanelScreen。</returns>
        public static PanelScreen ToPanelScreen(Screen source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            PanelScreen output = null;

            // Int32.Parse raises FormatException for non-numeric text and ArgumentNullException
            // for a null Type; the cast then accepts any integer, even one with no matching enum
            // member.
            PanelScreenType type = (PanelScreenType)Int32.Parse(source.Type);

            // Only JobTicket and Category are rebuilt here; every other type, including
            // CustomSetting and ApplicationAuthentication that ToScreen can produce, leaves output
            // null and null is returned.
            switch (type)
            {
                case PanelScreenType.JobTicket:
                    output = ToJobTicketScreen(source);
                    break;


                case PanelScreenType.Category:
                    output = ToCategoryScreen(source);
                    break;
            }

            return output;
        }

        /// <summary>
        /// CategoryをCategoryControlに変換する。
        /// </summary>
        /// <param name="source">CategoryClass。</param>
        /// <returns>CategoryControl。</returns>
        public static CategoryControl ToCategoryControl(CategoryClass source)
        {
            // A null category gives a null control here rather than an exception.
            if (source == null)
            {
                return null;
            }
            CategoryControl result = new CategoryControl(source.ID, source.Name);

            // The icon's No string is parsed to an int; without an Icon, IconNo keeps the value
            // the CategoryControl constructor gives it.
            if (source.Icon != null)
            {
                result.IconNo = Int32.Parse(source.Icon.No);
            }

            return result;
        }

        /// <summary>
        /// CategoryControlをCategoryに変換する。
        /// </summary>
        /// <param name="source">CategoryControl。</param>
        /// <returns>CategoryClass。</returns>
        public static CategoryClass ToCategory(CategoryControl source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            CategoryClass result = new CategoryClass();

            result.ID = source.ID;

            // A name that is null, empty or whitespace is stored as null, so "  " does not reach
            // the output.
            if ((source.Name != null) && (source.Name.Trim() != String.Empty))
            {
                result.Name = source.Name;
            }
            else
            {
                result.Name = null;
            }

            // Only a positive number produces an Icon; with 0 or below result.Icon is left unset.
            // A round trip keeps the value: Icon No "3" gives IconNo 3 in ToCategoryControl, and
            // IconNo 3 gives Icon No "3" here.
            if (source.IconNo > 0)
            {
                result.Icon = ToIcon(source.IconNo);
            }

            return result;
        }

        /// <summary>
        /// DisusedControlをInputControlに変換する。
        /// </summary>
        /// <param name="source">DisusedControl。</param>
        /// <returns>InputControl。</returns>
        public static DisusedControl ToInputDisusedControl(IF.ResGetDataNS.DisusedControl source)
        {
            // A null input gives null; otherwise only the ID is carried over, since that is all
            // the new DisusedControl is built from.
            if (source == null)
            {
                return null;
            }

            return new DisusedControl(source.ID);
        }

        /// <summary>
        /// InputControlをDisusedControlに変換する。
        /// </summary>
        /// <param name="source">InputControl。</param>
        /// <returns>DisusedControl。</returns>
        public static IF.ResGetDataNS.DisusedControl ToDisusedControl(DisusedControl source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // The interface object is filled with the ID alone, mirroring ToInputDisusedControl.
            IF.ResGetDataNS.DisusedControl output = new IF.ResGetDataNS.DisusedControl();
            output.ID = source.ID;

            return output;
        }

        /// <summary>
        /// MustControlをInputControlに変換する。
        /// </summary>
        /// <param name="source">MustControl。</param>
        /// <returns>InputControl。</returns>
        public static MustControl ToInputMustControl(IF.ResGetDataNS.MustUsedControl source)
        {
            // A null input gives null; otherwise the new MustControl is built from the ID only.
            if (source == null)
            {
                return null;
            }

            return new MustControl(source.ID);
        }

        /// <summary>
        /// InputControlをMustControlに変換する。
        /// </summary>
        /// <param name="source">InputControl。</param>
        /// <returns>MustControl。</returns>
        public static IF.ResGetDataNS.MustUsedControl ToMustControl(MustControl source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Only the ID is copied, the inverse of ToInputMustControl.
            IF.ResGetDataNS.MustUsedControl output = new IF.ResGetDataNS.MustUsedControl();
            output.ID = source.ID;

            return output;
        }

        /// <summary>
        /// InputControlをControlに変換する。
        /// </summary>
        /// <param name="source">InputControl。</param>
        /// <returns>Control。</returns>
        public static Control ToControl(InputControl source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Starts as an empty Control so that a type with no case below still returns an object
            // on which the common fields after the switch can be set.
            Control output = new Control();

            // Each case casts to the concrete control class and calls the matching private
            // overload, which fills only its own sub-object such as NumericControl;
            // SearchStringControlIN and TextControlIN name the same types as the
            // SearchStringControl and TextControl aliases.
            switch (source.Type)
            {
                case InputControlType.DateAndTime:
                    output = ToControl((DateAndTimeControl)source);
                    break;


                case InputControlType.Numeric:
                    output = ToControl((NumericControl)source);
                    break;


                case InputControlType.SearchString:
                    output = ToControl((SearchStringControlIN)source);
                    break;


                case InputControlType.StaticMultipleSelection:
                    output = ToControl((StaticMultipleSelectionControl)source);
                    break;


                case InputControlType.StaticSelection:
                    output = ToControl((StaticSelectionControl)source);
                    break;


                case InputControlType.String:
                    output = ToControl((StringControl)source);
                    break;


                case InputControlType.StringSelection:
                    output = ToControl((StringSelectionControl)source);
                    break;


                case InputControlType.Text:
                    output = ToControl((TextControlIN)source);
                    break;


                case InputControlType.Toggle:
                    output = ToControl((ToggleControl)source);
                    break;


                case InputControlType.DynamicSelection:
                    output = ToControl((DynamicSelectionControl)source);
                    break;

                case InputControlType.DynamicMultipleSelection:
                    output = ToControl((DynamicMultipleSelectionControl)source);
                    break;
            }

            // ID, name, message and the type codes are set after the switch because the per-type
            // overloads return a Control without them.
            output.ID = source.ID;

            // The panel control's Name is written to CustomName; a null, empty or whitespace name
            // becomes null.
            if ((source.Name != null) && (source.Name.Trim() != String.Empty))
            {
                output.CustomName = source.Name;
            }
            else
            {
                output.CustomName = null;
            }

            // Message follows the same rule as the name, so a whitespace-only message is stored as
            // null.
            if ((source.Message != null) && (source.Message.Trim() != String.Empty))
            {
                output.Message = source.Message;
            }
            else
            {
                output.Message = null;
            }

            // The four enums are stored as integer text; ToInputControl parses Type, MeaningType,
            // UsageType and EditType back with Int32.Parse and a cast.
            output.Type = ((int)source.Type).ToString();
            output.MeaningType = ((int)source.MeaningType).ToString();
            output.UsageType = ((int)source.UsageType).ToString();
            output.EditType = ((int)source.EditType).ToString();
            output.Icon = new Icon();
            // ToIcon returns null for IconNo 0 or below, so Icon ends up null in that case; IconNo
            // 5 gives an Icon with No "5".
            output.Icon = ToIcon(source.IconNo);
            output.CustomScreenUpdateSetting = new CustomScreenUpdateSetting();
            // UpdateScreenAfterInput goes through OAPConvert.OFFON into the Enable flag of a new
            // CustomScreenUpdateSetting.
            output.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);

            return output;
        }

        /// <summary>
        /// ControlをInputControlに変換する。
        /// </summary>
        /// <param name="source">Control。</param>
        /// <returns>InputControl。</returns>
        public static InputControl ToInputControl(Control source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            InputControl inputControl = null;

            // Type is parsed from integer text and each case constructs the concrete control from
            // ID, Name and Message only; type-specific values such as text, ranges or selections
            // are not read back here.
            switch ((InputControlType)Int32.Parse(source.Type))
            {
                case InputControlType.DateAndTime:
                    inputControl = new DateAndTimeControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.DynamicSelection:
                    inputControl = new DynamicSelectionControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.Numeric:
                    inputControl = new NumericControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.SearchString:
                    inputControl = new SearchStringControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.StaticMultipleSelection:
                    inputControl = new StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.StaticSelection:
                    inputControl = new StaticSelectionControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.String:
                    inputControl = new StringControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.StringSelection:
                    inputControl = new StringSelectionControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.Text:
                    inputControl = new TextControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.Toggle:
                    inputControl = new ToggleControl(source.ID, source.Name, source.Message);
                    break;


                case InputControlType.DynamicMultipleSelection:
                    inputControl = new DynamicMultipleSelectionControl(source.ID, source.Name, source.Message);
                    break;
            }

            // Each optional enum string is parsed only when present, so a null field leaves the
            // default the constructor set; a non-numeric value raises FormatException.
            if (source.MeaningType != null)
            {
                inputControl.MeaningType = (MeaningType)Int32.Parse(source.MeaningType);
            }

            if (source.UsageType != null)
            {
                inputControl.UsageType = (UsageType)Int32.Parse(source.UsageType);
            }

            if (source.EditType != null)
            {
                inputControl.EditType = (EditType)Int32.Parse(source.EditType);
            }

            // The icon number is parsed from Icon.No; without an Icon, IconNo keeps its
            // constructor default.
            if (source.Icon != null)
            {
                inputControl.IconNo = Int32.Parse(source.Icon.No);
            }

            return inputControl;
        }
        #endregion

        #region アイコン

        /// <summary>
        /// アイコン番号をIconに変換する。
        /// </summary>
        /// <param name="source">アイコン番号。</param>
        /// <returns>Icon。</returns>
        public static Icon ToIcon(int source)
        {
            // Zero or a negative number means no icon and yields null, which callers such as
            // ToControl pass on as a missing Icon.
            if (source <= 0)
            {
                return null;
            }

            Icon output = new Icon();
            output.No = source.ToString();

            return output;
        }

        /// <summary>
        /// IconをIcon番号に変換する。
        /// </summary>
        /// <param name="source">Icon。</param>
        /// <returns>アイコン番号。</returns>
        public static int ToIconNo(Icon source)
        {
            // A missing icon maps to 0, the value ToIcon turns back into null, so null and 0
            // round-trip into each other.
            if (source == null)
            {
                return 0;
            }

            // Int32.Parse raises an exception when No is null or not a decimal integer.
            return Int32.Parse(source.No);
        }
        #endregion

        #region SelectionData, SelectionCollection

        /// <summary>
        /// ボタン一覧をSelectionDataに変換する。
        /// </summary>
        /// <param name="source">SelectionCollection。</param>
        /// <returns>SelectionData。</returns>
        public static SelectionData ToSelectionData(SelectionCollection source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            SelectionData selectionData = new SelectionData();

            // A non-empty collection gives EndFlag "1", TotalItem as the count and one Selection
            // per button in enumeration order; three buttons give TotalItem "3" and three entries.
            // An empty collection gives EndFlag "2" with no TotalItem or SelectionList.
            if (source.Count > 0)
            {
                selectionData.EndFlag = "1";

                selectionData.TotalItem = source.Count.ToString();

                selectionData.SelectionList = new IF.Common.SelectionDataNS.SelectionList();

                foreach (PanelSelection selection in source)
                {
                    IF.Common.SelectionDataNS.Selection sel = new IF.Common.SelectionDataNS.Selection();
                    sel.ID = selection.ID;
                    sel.Name = selection.Name;
                    selectionData.SelectionList.Add(sel);
                }
            }
            else
            {
                selectionData.EndFlag = "2";
            }

            return selectionData;
        }

        /// <summary>
        /// SelectionDataをSelectionCollectionに変換する。
        /// </summary>
        /// <param name="source">SelectionData。</param>
        /// <returns>SelectionCollection。</returns>
        public static SelectionCollection ToSelectionCollection(SelectionData source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            SelectionCollection output = new SelectionCollection();

            // The loop count comes from the ArraySize string, not from the list itself; a null
            // list or ArraySize "0" yields an empty collection, and ArraySize "2" reads
            // Selection[0] and Selection[1].
            if (source.SelectionList != null && source.SelectionList.ArraySize != "0")
            {
                // Int32.Parse runs again on every iteration, so ArraySize is read each time the
                // condition is checked.
                for (int i = 0; i < Int32.Parse(source.SelectionList.ArraySize); i++)
                {
                    IF.Common.SelectionDataNS.Selection input = source.SelectionList.Selection[i];
                    // Each interface selection becomes a panel Selection built from its ID and
                    // Name, added in index order.
                    PanelSelection ve = new PanelSelection(input.ID, input.Name);
                    output.Add(ve);
                }
            }

            return output;
        }
        #endregion

        #region カスタム設定

        /// <summary>
        /// CustomSettingをCustomSettingButtonに変換する。
        /// </summary>
        /// <param name="source">CustomSetting。</param>
        /// <returns>CustomSettingButton。</returns>
        public static CustomSettingButton ToCustomSetting(CustomSetting source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            // Type is mapped to Enabled through OAPConvert.OFFON and Interlock to
            // LinkCustomSettingScreen through OAPConvert.ONOFF; the overload below uses the same
            // two helpers in the opposite direction.
            return new CustomSettingButton(source.ID, source.Name) { Enabled = OAPConvert.OFFON(source.Type), LinkCustomSettingScreen = OAPConvert.ONOFF(source.Interlock), };
        }

        /// <summary>
        /// CustomSettingButtonをCustomSettingに変換する。
        /// </summary>
        /// <param name="source">CustomSettingButton。</param>
        /// <returns>CustomSetting。</returns>
        public static CustomSetting ToCustomSetting(CustomSettingButton source)
        {
            CustomSetting output = new CustomSetting();
            output.Type = OAPConvert.OFFON(source.Enabled);
            // Only an enabled button carries Name and Interlock; a disabled one yields Type and ID
            // alone, so the other fields stay unset.
            if (source.Enabled)
            {
                output.ID = source.ID;

                // A null, empty or whitespace name is sent as null.
                if ((source.Name != null) && (source.Name.Trim() != String.Empty))
                {
                    output.Name = source.Name;
                }
                else
                {
                    output.Name = null;
                }

                output.Interlock = OAPConvert.ONOFF(source.LinkCustomSettingScreen);
            }
            else
            {
                output.ID = source.ID;
            }

            return output;
        }
        #endregion

        #region イベント情報

        /// <summary>
        /// ScreenEventをEventInfoに変換する。
        /// </summary>
        /// <param name="source">ScreenEvent。</param>
        /// <returns>EventInfo。</returns>
        public static EventInfo ToEventInfo(ScreenEventInfo source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            EventInfo output = new EventInfo();
            // The event type is always written as "0", whatever the source holds.
            output.Type = (0).ToString();

            // The Screen sub-object is created only when ScreenID is non-null, so a missing ID
            // leaves the whole sub-object null rather than an empty one.
            if (source.ScreenID != null)
            {
                output.Screen = new IF.Common.EventInfoNS.Screen();
                output.Screen.ID = source.ScreenID;
            }

            // Source is created only for a non-null ControlID, by the same rule as Screen above.
            if (source.ControlID != null)
            {
                output.Source = new IF.Common.EventInfoNS.Source();
                output.Source.ID = source.ControlID;
            }

            return output;
        }

        /// <summary>
        /// EventInfoをScreenEventInfoに変換する。
        /// </summary>
        /// <param name="source">EventInfo。</param>
        /// <returns>ScreenEventInfo。</returns>
        public static ScreenEventInfo ToScreenEventInfo(EventInfo source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }
            // Both sub-objects are required here, so an EventInfo that ToEventInfo built from a
            // null ScreenID or ControlID raises ArgumentNullException when converted back.
            if (source.Screen == null)
            {
                throw (new ArgumentNullException("source.Screen"));
            }
            if (source.Source == null)
            {
                throw (new ArgumentNullException("source.Source"));
            }

            return new ScreenEventInfo(source.Screen.ID, source.Source.ID);
        }
        #endregion

        #region 操作結果

        /// <summary>
        /// InputControlValueCollection をValueListListに変換する。
        /// </summary>
        /// <param name="source">InputControlValueCollection。</param>
        /// <returns>ValueListList。</returns>
        public static ValueListList ToValueListList(InputControlValueCollection source)
        {
            // One ValueList is produced per InputControlValue, in the order the collection
            // enumerates them, each keyed by the control's ID.
            ValueListList output = new ValueListList();

            foreach (InputControlValue inputControlValue in source)
            {
                IF.Common.ValueListListNS.ValueList valueList = new IF.Common.ValueListListNS.ValueList();
                valueList.ID = inputControlValue.ControlID;

                // A static multiple selection stores all of its values as an array, while any
                // other control adds its single Value as one entry; a two-item multiple selection
                // gives a list of two strings.
                if (inputControlValue.IsStaticMultipleSelection)
                {
                    valueList.Value = inputControlValue.GetValueStringArray();
                }
                else
                {
                    valueList.Add(inputControlValue.Value);
                }
                output.Add(valueList);
            }

            return output;
        }

        /// <summary>
        /// ValueListListをInputControlValueCollectionに変換する。
        /// </summary>
        /// <param name="source">ValueListList。</param>
        /// <returns>InputControlValueCollection。</returns>
        public static InputControlValueCollection ToInputControlValueCollection(ValueListList source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            InputControlValueCollection output = new InputControlValueCollection();

            // A null ValueList inside the container gives an empty collection rather than an
            // exception.
            if (source.ValueList != null)
            {
                foreach (IF.Common.ValueListListNS.ValueList listItem in source.ValueList)
                {
                    // Each entry becomes one InputControlValue built from its ID and Value as they
                    // stand, without looking at what kind of control it came from.
                    output.Add(new InputControlValue(listItem.ID, listItem.Value));
                }
            }

            return output;
        }

        /// <summary>
        /// ScreenValueをCustomValueに変換する。
        /// </summary>
        /// <param name="source">ScreenValue。</param>
        /// <returns>CustomValue。</returns>
        public static CustomValue ToCustomValue(PanelScreenValue source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            // ScreenID becomes CustomValue.ID, and the control values go through ToValueListList.
            CustomValue customValue = new CustomValue { ID = source.ScreenID, ValueListList = ToValueListList(source.InputControlValues) };
            return customValue;
        }

        /// <summary>
        /// CustomValueをPanelScreenValueに変換する。
        /// </summary>
        /// <param name="source">CustomValue。</param>
        /// <returns>PanelScreenValue。</returns>
        public static PanelScreenValue ToPanelScreenValue(CustomValue source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            // Values are carried over only when both ValueListList and its inner ValueList exist;
            // otherwise the result holds the screen ID alone.
            if (source.ValueListList != null && source.ValueListList.ValueList != null)
            {
                return new PanelScreenValue(source.ID, PanelConvert.ToInputControlValueCollection(source.ValueListList));
            }

            return new PanelScreenValue(source.ID);
        }
        #endregion
        #endregion

        #region 公開メソッド（Panel⇒IF）

        #region 画面コントロール

        /// <summary>
        /// LinkButtonをLinkButtonListに変換する。
        /// </summary>
        /// <param name="source">LinkButton。</param>
        /// <returns>LinkButtonList。</returns>
        private static LinkButtonList ToLinkButtonLst(LinkButton source)
        {
            // A screen without a link button gets a null list, so no LinkButtonList is written for
            // it.
            if (source == null)
            {
                return null;
            }

            // The list holds exactly one entry, the converted link button;
            // ToLinkButton(LinkButtonList) reads back only that first entry.
            LinkButtonList output = new LinkButtonList();
            var lb = ToIFLinkButton(source);
            output.Add(lb);
            return output;
        }

        /// <summary>
        /// LinkButtonをIF.Common.LinkButtonNS.LinkButtonに変換する。
        /// </summary>
        /// <param name="source">LinkButton。</param>
        /// <returns>LinkButton。</returns>
        private static IF.Common.LinkButtonNS.LinkButton ToIFLinkButton(LinkButton source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Enable is written as the Entry flag through OAPConvert.OFFON; ToLinkButton maps
            // Entry back to Enable the same way.
            return new IF.Common.LinkButtonNS.LinkButton() {
                ID = source.ID,
                Name = source.Name,
                Entry = OAPConvert.OFFON(source.Enable)
            };
        }

        /// <summary>
        /// An application authentication screen contributes only its link button; ID, Message and
        /// Type are added by the public ToScreen.
        /// </summary>
        private static Screen ToScreen(ApplicationAuthenticationScreen source)
        {
            if (source == null)
            {
                new ArgumentNullException("source");
            }

            Screen output = new Screen();
            output.LinkButtonList = ToLinkButtonLst(source.LinkButton);
            return output;
        }

        /// <summary>
        /// CustomSettingScreenをScreenに変換する。
        /// </summary>
        /// <param name="source">CustomSettingScreen。</param>
        /// <returns>Screen。</returns>
        private static Screen ToScreen(CustomSettingScreen source)
        {
            if (source == null)
            {
                new ArgumentNullException("source");
            }

            // Like the authentication screen, only the link button is converted; the caller fills
            // in the common fields.
            Screen output = new Screen();
            output.LinkButtonList = ToLinkButtonLst(source.LinkButton);

            return output;
        }

        /// <summary>
        /// CategoryScreenをScreenに変換する。
        /// </summary>
        /// <param name="source">CategoryScreen。</param>
        /// <returns>Screen。</returns>
        private static Screen ToScreen(CategoryScreen source)
        {
            if (source == null)
            {
                new ArgumentNullException("source");
            }

            Screen output = new Screen();
            // The link button list is built first, then the Category sub-object that carries the
            // button size.
            output.LinkButtonList = ToLinkButtonLst(source.LinkButton);

            // ButtonSize is stored as integer text in Category.ListType, which ToCategoryScreen
            // parses back.
            output.Category = new IF.Common.ScreenNS.Category();
            output.Category.ListType = ((int)source.ButtonSize).ToString();

            return output;
        }

        /// <summary>
        /// JobTicketScreenをScreenに変換する。
        /// </summary>
        /// <param name="source">JobTicketScreen。</param>
        /// <returns>Screen。</returns>
        private static Screen ToScreen(JobTicketScreen source)
        {
            if (source == null)
            {
                new ArgumentNullException("source");
            }

            Screen output = new Screen();
            // The JobTicket sub-object is created before ListType is written into it below.
            output.JobTicket = new IF.Common.ScreenNS.JobTicket();
            output.LinkButtonList = ToLinkButtonLst(source.LinkButton);

            // ButtonSize becomes integer text in JobTicket.ListType, read back by
            // ToJobTicketScreen.
            output.JobTicket.ListType = ((int)source.ButtonSize).ToString();

            return output;
        }

        /// <summary>
        /// LinkButtonListをLinkButtonに変換する。
        /// </summary>
        /// <param name="source">LinkButtonList。</param>
        /// <returns>LinkButton。</returns>
        private static LinkButton ToLinkButton(LinkButtonList source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // The "Link"/"Link" button is returned when ArraySize is "0" or the first entry is
            // null; otherwise only LinkButton[0] is converted and any further entries are ignored.
            LinkButton output = new LinkButton("Link", "Link");
            if (source.ArraySize != "0")
            {
                if (source.LinkButton[0] != null)
                {
                    output = ToLinkButton(source.LinkButton[0]);
                }
            }
            return output;
        }

        /// <summary>
        /// IF.Common.LinkButtonNS.LinkButtonをPanelLinkButtonに変換する。
        /// </summary>
        /// <param name="source">IF.Common.LinkButtonNS.LinkButton。</param>
        /// <returns>LinkButton。</returns>
        private static LinkButton ToLinkButton(IF.Common.LinkButtonNS.LinkButton source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // The constructor arguments are placeholders replaced by the initializer with the
            // interface button's ID and Name, and Entry is mapped to Enable.
            LinkButton lb = new LinkButton("Link", "Link")
            {
                ID = source.ID,
                Name = source.Name,
                Enable = OAPConvert.OFFON(source.Entry),
            };

            return lb;
        }

        /// <summary>
        /// ScreenをCategoryScreenに変換する。
        /// </summary>
        /// <param name="source">Screen。</param>
        /// <returns>CategoryScreen。</returns>
        private static CategoryScreen ToCategoryScreen(Screen source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // ID and Message are passed to the constructor; the link button and button size are
            // filled in afterwards.
            CategoryScreen output = new CategoryScreen(source.ID, source.Message);
            if (source.LinkButtonList != null)
            {
                // The values are copied onto the LinkButton the CategoryScreen already holds
                // rather than replacing it. ToLinkButton does not assign NextScreenID, so the
                // copied value is whatever the LinkButton constructor gave.
                LinkButton lb = PanelConvert.ToLinkButton(source.LinkButtonList);
                output.LinkButton.Enable = lb.Enable;
                output.LinkButton.ID = lb.ID;
                output.LinkButton.Name = lb.Name;
                output.LinkButton.NextScreenID = lb.NextScreenID;
            }
            if (source.Category != null)
            {
                // ListType is parsed back to ButtonSize, the inverse of ToScreen(CategoryScreen);
                // a non-numeric ListType raises FormatException.
                output.ButtonSize = (ButtonSize)Int32.Parse(source.Category.ListType);
            }

            return output;
        }

        /// <summary>
        /// ScreenをJobTicketScreenに変換する。
        /// </summary>
        /// <param name="source">Screen。</param>
        /// <returns>JobTicketScreen。</returns>
        private static JobTicketScreen ToJobTicketScreen(Screen source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Built like ToCategoryScreen, with the button size taken from JobTicket instead of
            // Category.
            JobTicketScreen output = new JobTicketScreen(source.ID, source.Message);
            if (source.LinkButtonList != null)
            {
                // As for categories, only the first button in the list is read, and its fields are
                // copied onto the screen's existing LinkButton.
                LinkButton lb = PanelConvert.ToLinkButton(source.LinkButtonList);
                output.LinkButton.Enable = lb.Enable;
                output.LinkButton.ID = lb.ID;
                output.LinkButton.Name = lb.Name;
                output.LinkButton.NextScreenID = lb.NextScreenID;
            }
            if (source.JobTicket != null)
            {
                // JobTicket.ListType is parsed back to ButtonSize, matching
                // ToScreen(JobTicketScreen).
                output.ButtonSize = (ButtonSize)Int32.Parse(source.JobTicket.ListType);
            }

            return output;
        }
        #endregion

        #region コントロール

        /// <summary>
        /// DateAndTimeControlをControlに変換する。
        /// </summary>
        /// <param name="source">DateAndTimeControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(DateAndTimeControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.DateAndTimeControl = new IF.Common.ControlNS.DateAndTimeControl();
            output.DateAndTimeControl.Value = new Value();
            // DisplayType carries the format, and only the fields that format uses are filled.
            // Unused parts, for example Hour and Minute under Date, stay null.
            output.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();

            // With Time format and 9:05, only Hour "9" and Minute "5" are set, while Year, Month
            // and Day stay null; with Date only the three date parts are set.
            switch (source.DateTimeFormat)
            {
                case DateTimeFormat.DateTime:
                    output.DateAndTimeControl.Value.Year = source.Year.ToString();
                    output.DateAndTimeControl.Value.Month = source.Month.ToString();
                    output.DateAndTimeControl.Value.Day = source.Day.ToString();
                    output.DateAndTimeControl.Value.Hour = source.Hour.ToString();
                    output.DateAndTimeControl.Value.Minute = source.Minute.ToString();
                    break;


                case DateTimeFormat.Date:
                    output.DateAndTimeControl.Value.Year = source.Year.ToString();
                    output.DateAndTimeControl.Value.Month = source.Month.ToString();
                    output.DateAndTimeControl.Value.Day = source.Day.ToString();
                    break;


                case DateTimeFormat.Time:
                    output.DateAndTimeControl.Value.Hour = source.Hour.ToString();
                    output.DateAndTimeControl.Value.Minute = source.Minute.ToString();
                    break;


                case DateTimeFormat.DateTime_TimeZone:
                    output.DateAndTimeControl.Value.Year = source.Year.ToString();
                    output.DateAndTimeControl.Value.Month = source.Month.ToString();
                    output.DateAndTimeControl.Value.Day = source.Day.ToString();
                    output.DateAndTimeControl.Value.Hour = source.Hour.ToString();
                    output.DateAndTimeControl.Value.Minute = source.Minute.ToString();

                    // The time-zone offset is added only when UtcOffset is present, with its hour
                    // and minute stored separately in TimeZone2; without it TimeZone2 stays null.
                    if (source.UtcOffset != null)
                    {
                        output.DateAndTimeControl.Value.TimeZone2 = new TimeZone2();
                        output.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
                        output.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
                    }
                    break;
            }

            // DefaultType is written for every format, including one that matches no case above.
            output.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();

            return output;
        }

        /// <summary>
        /// NumericControlをControlに変換する。
        /// </summary>
        /// <param name="source">NumericControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(NumericControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control()
            {
                NumericControl = new IF.Common.ControlNS.NumericControl()
            };

            // The numeric value goes in as text, and the display type comes from
            // AsteriskDisplayType; MaxLength and MinLength go into Max and Min.
            output.NumericControl.Value = source.Value.ToString();
            output.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            output.NumericControl.InputType = ((int)source.InputType).ToString();
            output.NumericControl.Max = source.MaxLength.ToString();
            output.NumericControl.Min = source.MinLength.ToString();

            return output;
        }

        /// <summary>
        /// SearchStringControl をControlに変換する。
        /// </summary>
        /// <param name="source">SearchStringControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(SearchStringControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");

            Control output = new Control();

            output.SearchStringControl = new IF.Common.ControlNS.SearchStringControl();
            // KeyBoardType and ButtonSize are stored as integer text, ButtonSize in ListType; the
            // list button is copied into a new ListButton.
            output.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            output.SearchStringControl.ListButton = new IF.Common.ControlNS.ListButton();
            output.SearchStringControl.ListButton.ID = source.ListButton.ID;
            // A null, empty or whitespace list button name is sent as null.
            if ((source.ListButton.Name != null) && (source.ListButton.Name.Trim() != String.Empty))
            {
                output.SearchStringControl.ListButton.Name = source.ListButton.Name;
            }
            else
            {
                output.SearchStringControl.ListButton.Name = null;
            }
            output.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
            output.SearchStringControl.Max = source.MaxLength.ToString();
            output.SearchStringControl.Min = source.MinLength.ToString();
            output.SearchStringControl.StringInputUseSetting = ((int)source.StringInputUseSetting).ToString();
            // Text is copied as it is, so unlike StringControl an empty or whitespace value is not
            // turned into null.
            output.SearchStringControl.Value = source.Text;

            return output;
        }

        /// <summary>
        /// StaticMultipleSelectionControl をControlに変換する。
        /// </summary>
        /// <param name="source">StaticMultipleSelectionControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(StaticMultipleSelectionControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.StaticMultipleSelectionControl = new IF.Common.ControlNS.StaticMultipleSelectionControl();
            output.StaticMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            output.StaticMultipleSelectionControl.SelectionList = new IF.Common.ControlNS.SelectionList();
            output.StaticMultipleSelectionControl.ValueList = new IF.Common.ControlNS.ValueList();

            // Every option goes into SelectionList in order, and the IDs of the selected ones also
            // go into ValueList; options A, B and C with B and C selected give SelectionList A, B,
            // C and ValueList B, C.
            foreach (PanelSelection selection in source.MultipleSelections)
            {
                IF.Common.ControlNS.Selection st = new IF.Common.ControlNS.Selection();
                st.ID = selection.ID;
                st.Name = selection.Name;

                if (selection.Selected)
                {
                    output.StaticMultipleSelectionControl.ValueList.Add(selection.ID);
                }

                output.StaticMultipleSelectionControl.SelectionList.Add(st);
            }

            return output;
        }

        /// <summary>
        /// DynamicMultipleSelectionControl をControlに変換する。
        /// </summary>
        /// <param name="source">DynamicMultipleSelectionControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(DynamicMultipleSelectionControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.DynamicMultipleSelectionControl = new IF.Common.ControlNS.DynamicMultipleSelectionControl();
            output.DynamicMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            output.DynamicMultipleSelectionControl.ValueList = new DynamicValueList();

            // Only DefaultSelections are written, each as a DynamicSelection whose Value is the
            // selection's ID; no SelectionList is created for dynamic controls.
            foreach (PanelSelection selection in source.DefaultSelections)
            {
                DynamicSelection dynamicSelection = new DynamicSelection();
                dynamicSelection.Value = selection.ID;
                dynamicSelection.Name = selection.Name;

                output.DynamicMultipleSelectionControl.ValueList.Add(dynamicSelection);
            }
            return output;
        }

        /// <summary>
        /// StaticSelectionControl をControlに変換する。
        /// </summary>
        /// <param name="source">StaticSelectionControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(StaticSelectionControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.StaticSelectionControl = new IF.Common.ControlNS.StaticSelectionControl();
            output.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            output.StaticSelectionControl.SelectionList = new IF.Common.ControlNS.SelectionList();

            // Each option's ID and name go into SelectionList in order, with a blank name sent as
            // null.
            foreach (PanelSelection selection in source.Selections)
            {
                IF.Common.ControlNS.Selection st = new IF.Common.ControlNS.Selection();
                st.ID = selection.ID;
                if ((selection.Name != null) && (selection.Name.Trim() != String.Empty))
                {
                    st.Name = selection.Name;
                }
                else
                {
                    st.Name = null;
                }

                output.StaticSelectionControl.SelectionList.Add(st);
            }

            // The chosen option is sent as DefaultID in Value, copied without the blank-to-null
            // rule used for names.
            output.StaticSelectionControl.Value = source.DefaultID;

            return output;
        }

        /// <summary>
        /// StringControl をControlに変換する。
        /// </summary>
        /// <param name="source">StringControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(StringControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.StringControl = new IF.Common.ControlNS.StringControl();

            // Text that is null, empty or whitespace is sent as a null Value.
            if ((source.Text != null) && (source.Text.Trim() != String.Empty))
            {
                output.StringControl.Value = source.Text;
            }
            else
            {
                output.StringControl.Value = null;
            }

            output.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();

            // KeyBoardType is written only for Asterisk display, or for InputValue display with a
            // keyboard other than AddressPath; InputValue with AddressPath, or any other display
            // type, leaves it unset.
            if (source.AsteriskDisplayType == AsteriskDisplayType.Asterisk ||
                (source.AsteriskDisplayType == AsteriskDisplayType.InputValue && source.KeyBoardType != KeyBoardType.AddressPath))
            {
                output.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            }

            // MaxLength and MinLength are written as decimal text into Max and Min.
            output.StringControl.Max = source.MaxLength.ToString();
            output.StringControl.Min = source.MinLength.ToString();
            return output;
        }

        /// <summary>
        /// StringSelectionControl をControlに変換する。
        /// </summary>
        /// <param name="source">StringSelectionControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(StringSelectionControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.StringSelectionControl = new IF.Common.ControlNS.StringSelectionControl();
            // Apart from the missing StringInputUseSetting, the fields match the search string
            // conversion: keyboard and button size as integer text, list button copied, and Text
            // sent as it is.
            output.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            output.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            output.StringSelectionControl.ListButton = new IF.Common.ControlNS.ListButton();
            output.StringSelectionControl.ListButton.ID = source.ListButton.ID;
            if ((source.ListButton.Name != null) && (source.ListButton.Name.Trim() != String.Empty))
            {
                output.StringSelectionControl.ListButton.Name = source.ListButton.Name;
            }
            else
            {
                output.StringSelectionControl.ListButton.Name = null;
            }
            output.StringSelectionControl.Max = source.MaxLength.ToString();
            output.StringSelectionControl.Min = source.MinLength.ToString();
            output.StringSelectionControl.Value = source.Text;

            return output;
        }

        /// <summary>
        /// TextControl をControlに変換する。
        /// </summary>
        /// <param name="source">TextControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(TextControlIN source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.TextControl = new IF.Common.ControlNS.TextControl();
            // Text is copied unchanged, with no blank-to-null rule.
            output.TextControl.Value = source.Text;

            return output;
        }

        /// <summary>
        /// ToggleControl をControlに変換する。
        /// </summary>
        /// <param name="source">ToggleControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(ToggleControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.ToggleControl = new IF.Common.ControlNS.ToggleControl();

            // The boolean State goes through OAPConvert.ONOFF into Value.
            output.ToggleControl.Value = OAPConvert.ONOFF(source.State);

            // A button name that is null, empty or whitespace is sent as null; the true-button
            // name below follows the same rule.
            if ((source.FalseButtonName != null) && (source.FalseButtonName.Trim() != String.Empty))
            {
                output.ToggleControl.FalseButtonName = source.FalseButtonName;
            }
            else
            {
                output.ToggleControl.FalseButtonName = null;
            }

            if ((source.TrueButtonName != null) && (source.TrueButtonName.Trim() != String.Empty))
            {
                output.ToggleControl.TrueButtonName = source.TrueButtonName;
            }
            else
            {
                output.ToggleControl.TrueButtonName = null;
            }

            return output;
        }

        /// <summary>
        /// DynamicSelectionControl をControlに変換する。
        /// </summary>
        /// <param name="source">DynamicSelectionControl。</param>
        /// <returns>Control。</returns>
        private static Control ToControl(DynamicSelectionControl source)
        {
            if (source == null)
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            Control output = new Control();

            output.DynamicSelectionControl = new IF.Common.ControlNS.DynamicSelectionControl();
            // ButtonSize is stored as integer text in ListType, as for the other selection
            // controls.
            output.DynamicSelectionControl.ListType = ((int)source.ButtonSize).ToString();

            // A blank DefaultID is sent as a null Value.
            if ((source.DefaultID != null) && (source.DefaultID.Trim() != String.Empty))
            {
                output.DynamicSelectionControl.Value = source.DefaultID;
            }
            else
            {
                output.DynamicSelectionControl.Value = null;
            }

            // The list button name is written to the control's Name field, with a blank name sent
            // as null.
            if ((source.ListButtonName != null) && (source.ListButtonName.Trim() != String.Empty))
            {
                output.DynamicSelectionControl.Name = source.ListButtonName;
            }
            else
            {
                output.DynamicSelectionControl.Name = null;
            }

            return output;
        }
        #endregion
        #endregion
    }
}
