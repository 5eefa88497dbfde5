/*
 * Translates get-screen messages between the device-side types and the SDK's own types. ToReqSdkIF
 * maps a device request into a ReqGetScreen. ToResMessage walks the application's ResGetScreen
 * tree and rebuilds it as a DevResExtGetScreen: screen scalars, message info, an element array
 * with many optional body parts, the layout array, and then KeepAlive, Result and TransactionID.
 * Each level allocates its own new object and copies leaf values into it, and arrays keep their
 * input length and null positions. The class is stateless and cannot be instantiated, and its two
 * static methods do not depend on each other.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Converts screen messages. The request carries only Session and TransactionID, while the
    /// reply carries the full screen tree.
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static methods.
        /// </summary>
        private EventGetScreenParameter() { }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a new ReqGetScreen whose Session and
        /// TransactionID each stay null when the device message lacks them, and each is filled with
        /// only its ID when present.
        /// </summary>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            ReqGetScreen result = null;

            if (input != null) {

                result = new ReqGetScreen();

                if (input.Session != null) {
                    result.Session = new IF.Common.SessionNS.Session();
                    result.Session.ID = input.Session.ID;
                }
                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null for null input. When Screen is present, both Element and Layout.LayoutInfo
        /// must be non-null or this throws.
        /// </summary>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            DevResExtGetScreen result = null;

            if (input != null) {

                // The reply object is created before Screen is examined, so a reply with no Screen
                // still yields KeepAlive, Result and TransactionID below.
                result = new DevResExtGetScreen();

               // When the SDK reply has no Screen, result.Screen stays null and conversion goes
               // straight on to KeepAlive.
               if (input.Screen != null) {
                    result.Screen = new ScreenNS.Screen();
                    // ForceDisplay, ID and Title are copied as they are. MsgInfo gets a new object
                    // only when the input has one, with its three members copied unchanged.
                    result.Screen.ForceDisplay = input.Screen.ForceDisplay;
                    result.Screen.ID = input.Screen.ID;
                    if (input.Screen.MsgInfo != null) {
                        result.Screen.MsgInfo = new ScreenNS.MsgInfo();
                        result.Screen.MsgInfo.Message = input.Screen.MsgInfo.Message;
                        result.Screen.MsgInfo.MsgArgument = input.Screen.MsgInfo.MsgArgument;
                        result.Screen.MsgInfo.MsgID = input.Screen.MsgInfo.MsgID;
                    }
                    result.Screen.Title = input.Screen.Title;
                    // The output array has the same length as the input, and null elements stay
                    // null at the same index, so positions match between the two sides.
                    result.Screen.Element = new ScreenNS.ScreenElement[input.Screen.Element.Length];
                    // The loop bound is the output length, which equals the input length. For
                    // example, an input Element of three entries with a null middle entry yields
                    // an output of {new, null, new}.
                    for(int index=0;index<result.Screen.Element.Length;index++){
                      // A null entry is skipped, so it leaves the default null already in the new
                      // array slot.
                      if(input.Screen.Element[index] != null) { 
                          result.Screen.Element[index] = new ScreenNS.ScreenElement();
                          // These seven members of the element are assigned directly. The nested
                          // info objects that follow are each rebuilt separately.
                          result.Screen.Element[index].From = input.Screen.Element[index].From;
                          result.Screen.Element[index].GroupID = input.Screen.Element[index].GroupID;
                          result.Screen.Element[index].ID = input.Screen.Element[index].ID;
                          result.Screen.Element[index].Size = input.Screen.Element[index].Size;
                          result.Screen.Element[index].To = input.Screen.Element[index].To;
                          result.Screen.Element[index].Type = input.Screen.Element[index].Type;
                          result.Screen.Element[index].attribute = input.Screen.Element[index].attribute;
                          // Every sub-info inside BodyInfo has its own null check. An element can
                          // therefore carry any mix of them, from none to all, and every one
                          // missing in the input stays null in the output.
                          if (input.Screen.Element[index].BodyInfo != null) { 
                                result.Screen.Element[index].BodyInfo = new ScreenNS.BodyInfo();
                                result.Screen.Element[index].BodyInfo.Control = input.Screen.Element[index].BodyInfo.Control;
                                result.Screen.Element[index].BodyInfo.EmphasizedControl = input.Screen.Element[index].BodyInfo.EmphasizedControl;
                                result.Screen.Element[index].BodyInfo.PersonalConfigurable = input.Screen.Element[index].BodyInfo.PersonalConfigurable;
                                // ButtonInfo carries only Action and Value, which are copied as
                                // they are.
                                if (input.Screen.Element[index].BodyInfo.ButtonInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.ButtonInfo = new ScreenNS.ButtonInfo();
                                    result.Screen.Element[index].BodyInfo.ButtonInfo.Action = input.Screen.Element[index].BodyInfo.ButtonInfo.Action;
                                    result.Screen.Element[index].BodyInfo.ButtonInfo.Value = input.Screen.Element[index].BodyInfo.ButtonInfo.Value;
                                }
                                if (input.Screen.Element[index].BodyInfo.ImageInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.ImageInfo = new ScreenNS.ImageInfo();

                                    result.Screen.Element[index].BodyInfo.ImageInfo.Color = input.Screen.Element[index].BodyInfo.ImageInfo.Color;
                                    // DisPlaySize is copied only when present, while Color is
                                    // always copied.
                                    if (input.Screen.Element[index].BodyInfo.ImageInfo.DisPlaySize != null)
                                    {
                                        // Height and Width go into a fresh DisPlaySize, so the
                                        // output does not share that object with the input.
                                        result.Screen.Element[index].BodyInfo.ImageInfo.DisPlaySize = new ScreenNS.DisPlaySize();
                                        result.Screen.Element[index].BodyInfo.ImageInfo.DisPlaySize.Height = input.Screen.Element[index].BodyInfo.ImageInfo.DisPlaySize.Height;
                                        result.Screen.Element[index].BodyInfo.ImageInfo.DisPlaySize.Width = input.Screen.Element[index].BodyInfo.ImageInfo.DisPlaySize.Width;
                                    }
                                }

                                // All six list settings are copied one to one. The member names,
                                // such as PageingNumber, are the same on both sides.
                                if (input.Screen.Element[index].BodyInfo.ListInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.ListInfo = new ScreenNS.ListInfo();

                                    result.Screen.Element[index].BodyInfo.ListInfo.AddButton = input.Screen.Element[index].BodyInfo.ListInfo.AddButton;
                                    result.Screen.Element[index].BodyInfo.ListInfo.Direction = input.Screen.Element[index].BodyInfo.ListInfo.Direction;
                                    result.Screen.Element[index].BodyInfo.ListInfo.ListItemPosition = input.Screen.Element[index].BodyInfo.ListInfo.ListItemPosition;
                                    result.Screen.Element[index].BodyInfo.ListInfo.ListNumber = input.Screen.Element[index].BodyInfo.ListInfo.ListNumber;
                                    result.Screen.Element[index].BodyInfo.ListInfo.PageDisplay = input.Screen.Element[index].BodyInfo.ListInfo.PageDisplay;
                                    result.Screen.Element[index].BodyInfo.ListInfo.PageingNumber = input.Screen.Element[index].BodyInfo.ListInfo.PageingNumber;
                                }

                                // LoginInfo carries a single Option member, which is copied
                                // unchanged.
                                if (input.Screen.Element[index].BodyInfo.LoginInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.LoginInfo = new ScreenNS.LoginInfo();

                                    result.Screen.Element[index].BodyInfo.LoginInfo.Option = input.Screen.Element[index].BodyInfo.LoginInfo.Option;
                                }

                                // OptionInfo copies MessageInfo without a check. Its three nested
                                // parts, the Option array, PageArgument and UiType, are each
                                // guarded and converted independently.
                                if (input.Screen.Element[index].BodyInfo.OptionInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.OptionInfo = new ScreenNS.OptionInfo();

                                    result.Screen.Element[index].BodyInfo.OptionInfo.MessageInfo = input.Screen.Element[index].BodyInfo.OptionInfo.MessageInfo;
                                    if (input.Screen.Element[index].BodyInfo.OptionInfo.Option != null)
                                    {
                                        // Option keeps its length and null entries the same way as
                                        // Element; a null Option array stays null.
                                        result.Screen.Element[index].BodyInfo.OptionInfo.Option = new OptionNS.Option[input.Screen.Element[index].BodyInfo.OptionInfo.Option.Length];
                                        // For example, an Option array of length 2 whose first
                                        // entry is null becomes {null, new Option}. Action,
                                        // DefaultValue and Value are copied into each non-null
                                        // entry.
                                        for(int indexOption=0;indexOption < result.Screen.Element[index].BodyInfo.OptionInfo.Option.Length;indexOption++){
                                            if (input.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption] != null)
                                            {
                                                result.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption] = new OptionNS.Option();
                                                result.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption].Action = input.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption].Action;
                                                result.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption].DefaultValue = input.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption].DefaultValue;

                                                result.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption].Value = input.Screen.Element[index].BodyInfo.OptionInfo.Option[indexOption].Value;
                                            }
                                        }
                                    }
                                    // A PageArgument in the input gets a new output object holding
                                    // its DefaultValue and Value. Otherwise it stays null.
                                    if (input.Screen.Element[index].BodyInfo.OptionInfo.PageArgument != null)
                                    {
                                        result.Screen.Element[index].BodyInfo.OptionInfo.PageArgument = new OptionNS.PageArgument();

                                        result.Screen.Element[index].BodyInfo.OptionInfo.PageArgument.DefaultValue = input.Screen.Element[index].BodyInfo.OptionInfo.PageArgument.DefaultValue;

                                        result.Screen.Element[index].BodyInfo.OptionInfo.PageArgument.Value = input.Screen.Element[index].BodyInfo.OptionInfo.PageArgument.Value;
                                    }
                                    // UiType mirrors the Option entries' members, Action,
                                    // DefaultValue and Value, copied into a fresh object.
                                    if (input.Screen.Element[index].BodyInfo.OptionInfo.UiType != null)
                                    {
                                        result.Screen.Element[index].BodyInfo.OptionInfo.UiType = new OptionNS.UiType();

                                        result.Screen.Element[index].BodyInfo.OptionInfo.UiType.Action = input.Screen.Element[index].BodyInfo.OptionInfo.UiType.Action;
                                        result.Screen.Element[index].BodyInfo.OptionInfo.UiType.DefaultValue = input.Screen.Element[index].BodyInfo.OptionInfo.UiType.DefaultValue;

                                        result.Screen.Element[index].BodyInfo.OptionInfo.UiType.Value = input.Screen.Element[index].BodyInfo.OptionInfo.UiType.Value;
                                    }
                                }

                                // ProgressInfo has one member, Value.
                                if (input.Screen.Element[index].BodyInfo.ProgressInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.ProgressInfo = new ScreenNS.ProgressInfo();

                                    result.Screen.Element[index].BodyInfo.ProgressInfo.Value = input.Screen.Element[index].BodyInfo.ProgressInfo.Value;
                                }

                                // ReturnScreen and ScreenID are copied as a pair whenever
                                // ScreenInfo is present.
                                if (input.Screen.Element[index].BodyInfo.ScreenInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.ScreenInfo = new ScreenNS.ScreenInfo();

                                    result.Screen.Element[index].BodyInfo.ScreenInfo.ReturnScreen = input.Screen.Element[index].BodyInfo.ScreenInfo.ReturnScreen;

                                    result.Screen.Element[index].BodyInfo.ScreenInfo.ScreenID = input.Screen.Element[index].BodyInfo.ScreenInfo.ScreenID;
                                }

                                // ExclusiveSelection, Selected and Selection are copied unchanged
                                // into a new SelectInfo.
                                if (input.Screen.Element[index].BodyInfo.SelectInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.SelectInfo = new ScreenNS.SelectInfo();

                                    result.Screen.Element[index].BodyInfo.SelectInfo.ExclusiveSelection = input.Screen.Element[index].BodyInfo.SelectInfo.ExclusiveSelection;
                                    result.Screen.Element[index].BodyInfo.SelectInfo.Selected = input.Screen.Element[index].BodyInfo.SelectInfo.Selected;

                                    result.Screen.Element[index].BodyInfo.SelectInfo.Selection = input.Screen.Element[index].BodyInfo.SelectInfo.Selection;
                                }

                                // All ten text box settings are copied one to one into a new
                                // TextboxInfo, including the masking, format, padding and
                                // validation members.
                                if (input.Screen.Element[index].BodyInfo.TextboxInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.TextboxInfo = new ScreenNS.TextboxInfo();

                                    result.Screen.Element[index].BodyInfo.TextboxInfo.ActionType = input.Screen.Element[index].BodyInfo.TextboxInfo.ActionType;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.Alignment = input.Screen.Element[index].BodyInfo.TextboxInfo.Alignment;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.AutoDefaultValue = input.Screen.Element[index].BodyInfo.TextboxInfo.AutoDefaultValue;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.Format = input.Screen.Element[index].BodyInfo.TextboxInfo.Format;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.Key = input.Screen.Element[index].BodyInfo.TextboxInfo.Key;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.Masking = input.Screen.Element[index].BodyInfo.TextboxInfo.Masking;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.PaddingString = input.Screen.Element[index].BodyInfo.TextboxInfo.PaddingString;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.ProhibitedCharacter = input.Screen.Element[index].BodyInfo.TextboxInfo.ProhibitedCharacter;
                                    result.Screen.Element[index].BodyInfo.TextboxInfo.RadixMaximumByteCount = input.Screen.Element[index].BodyInfo.TextboxInfo.RadixMaximumByteCount;

                                    result.Screen.Element[index].BodyInfo.TextboxInfo.RegularExpression = input.Screen.Element[index].BodyInfo.TextboxInfo.RegularExpression;
                                }

                                // MaximumByteCount, Rows and Scrollable are copied into a new
                                // TextfieldInfo.
                                if (input.Screen.Element[index].BodyInfo.TextfieldInfo != null) { 
                                    result.Screen.Element[index].BodyInfo.TextfieldInfo = new ScreenNS.TextfieldInfo();

                                    result.Screen.Element[index].BodyInfo.TextfieldInfo.MaximumByteCount = input.Screen.Element[index].BodyInfo.TextfieldInfo.MaximumByteCount;
                                    result.Screen.Element[index].BodyInfo.TextfieldInfo.Rows = input.Screen.Element[index].BodyInfo.TextfieldInfo.Rows;

                                    result.Screen.Element[index].BodyInfo.TextfieldInfo.Scrollable = input.Screen.Element[index].BodyInfo.TextfieldInfo.Scrollable;
                                }
                            }
                            // HeaderInfo is checked outside the BodyInfo block, so an element's
                            // header is converted even when it has no BodyInfo.
                            if (input.Screen.Element[index].HeaderInfo != null)
                            {
                                result.Screen.Element[index].HeaderInfo = new ScreenNS.HeaderInfo();
                                result.Screen.Element[index].HeaderInfo.MsgID = input.Screen.Element[index].HeaderInfo.MsgID;
                                result.Screen.Element[index].HeaderInfo.MsgArgument = input.Screen.Element[index].HeaderInfo.MsgArgument;
                            }
                        }
                    }
                    // Layout is always created, with no null check on the input Layout or
                    // LayoutInfo, unlike the optional fields above.
                    result.Screen.Layout = new Layout();
                    // The output layout array has the input's length. Null entries are left null
                    // at the same index, as with Element.
                    result.Screen.Layout.LayoutInfo = new LayoutInfo[input.Screen.Layout.LayoutInfo.Length];
                    // This loop is bounded by the input length, which matches the output length
                    // set just above.
                    for (int index = 0; index < input.Screen.Layout.LayoutInfo.Length;index++ ) {
                        if (input.Screen.Layout.LayoutInfo[index] != null)
                        {
                            // Each non-null layout entry gets a new LayoutInfo. Its ten scalar
                            // settings, from Column through UnitWidth, are copied unchanged.
                            result.Screen.Layout.LayoutInfo[index] = new LayoutInfo();
                            result.Screen.Layout.LayoutInfo[index].Column = input.Screen.Layout.LayoutInfo[index].Column;
                            result.Screen.Layout.LayoutInfo[index].GroupID = input.Screen.Layout.LayoutInfo[index].GroupID;
                            result.Screen.Layout.LayoutInfo[index].GroupSpacing = input.Screen.Layout.LayoutInfo[index].GroupSpacing;
                            result.Screen.Layout.LayoutInfo[index].ID = input.Screen.Layout.LayoutInfo[index].ID;
                            result.Screen.Layout.LayoutInfo[index].Ratio = input.Screen.Layout.LayoutInfo[index].Ratio;
                            result.Screen.Layout.LayoutInfo[index].Row = input.Screen.Layout.LayoutInfo[index].Row;
                            result.Screen.Layout.LayoutInfo[index].Size = input.Screen.Layout.LayoutInfo[index].Size;
                            result.Screen.Layout.LayoutInfo[index].Type = input.Screen.Layout.LayoutInfo[index].Type;
                            result.Screen.Layout.LayoutInfo[index].UnitHeight = input.Screen.Layout.LayoutInfo[index].UnitHeight;
                            result.Screen.Layout.LayoutInfo[index].UnitWidth = input.Screen.Layout.LayoutInfo[index].UnitWidth;
                            // Child must be non-null for every non-null LayoutInfo entry,
                            // otherwise this throws.
                            result.Screen.Layout.LayoutInfo[index].Child = new String[input.Screen.Layout.LayoutInfo[index].Child.Length];
                            // Child names are copied slot by slot into a newly allocated array.
                            // For example, an entry with two children yields a new two-slot array
                            // holding the same two strings, so later changes to either array's
                            // slots do not affect the other.
                            for(int childIndex=0;childIndex < input.Screen.Layout.LayoutInfo[index].Child.Length;childIndex++){
                                result.Screen.Layout.LayoutInfo[index].Child[childIndex] = input.Screen.Layout.LayoutInfo[index].Child[childIndex];
                            }
                        }
                    }
                }
                // KeepAlive is handled after Screen and is independent of it. TimeoutDuration and
                // Request are copied only when the SDK reply has a KeepAlive.
                if (input.KeepAlive != null) {
                    result.KeepAlive = new MessageScan4_5Library.IF.Common.KeepAliveNS.KeepAlive();
                    result.KeepAlive.TimeoutDuration = input.KeepAlive.TimeoutDuration;
                    result.KeepAlive.Request = input.KeepAlive.Request;
                }
                // ResultInfo is copied whenever Result exists, even without ErrorInfo. ErrorInfo
                // with its Code and Description is added only when present.
                if (input.Result != null) {
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
                // TransactionID is null-checked here, so a reply without one produces an output
                // whose TransactionID is null.
                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
            }

            return result;
        }

    }
}
