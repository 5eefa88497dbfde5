/*
 * Describes one screen control: its names, message texts and type strings, an icon, a screen
 * update setting, and one member for each kind of control (string, numeric, toggle, date and time,
 * text, selection and search). Nothing in this class ties the Type string to which of the typed
 * control members are set. Clone gives a copy in which every non-null nested object is cloned and
 * all strings are shared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Control
    {
        public string Name { get; set; }
        public string CustomName { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public string ID { get; set; }
        public string MeaningType { get; set; }
        public string UsageType { get; set; }
        public string EditType { get; set; }
        /// <summary>
        /// Icon and CustomScreenUpdateSetting are objects, so Clone replaces them with clones,
        /// while the string members above are shared by the shallow copy.
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.IconNS.Icon Icon { get; set; }
        public CustomScreenUpdateSetting CustomScreenUpdateSetting { get; set; }
        public string Type { get; set; }
        public StringControl StringControl { get; set; }
        public NumericControl NumericControl { get; set; }
        public ToggleControl ToggleControl { get; set; }
        public DateAndTimeControl DateAndTimeControl { get; set; }
        public TextControl TextControl { get; set; }
        public StaticSelectionControl StaticSelectionControl { get; set; }
        public StaticMultipleSelectionControl StaticMultipleSelectionControl { get; set; }
        public DynamicMultipleSelectionControl DynamicMultipleSelectionControl { get; set; }
        public DynamicSelectionControl DynamicSelectionControl { get; set; }
        public StringSelectionControl StringSelectionControl { get; set; }
        public SearchStringControl SearchStringControl { get; set; }

        public Control Clone()
        {
            // MemberwiseClone copies the eight leading strings and Type by reference, which needs
            // no further work because strings are immutable. The lines below swap in clones of the
            // thirteen object members.
            Control copied = (Control)MemberwiseClone();
            copied.Icon = Icon == null ? null : Icon.Clone();
            copied.CustomScreenUpdateSetting = CustomScreenUpdateSetting == null ? null : CustomScreenUpdateSetting.Clone();
            // Each typed control is cloned whether or not it matches Type, so the copy keeps every
            // control that was set on the source object.
            copied.StringControl = StringControl == null ? null : StringControl.Clone();
            copied.NumericControl = NumericControl == null ? null : NumericControl.Clone();
            copied.ToggleControl = ToggleControl == null ? null : ToggleControl.Clone();
            copied.DateAndTimeControl = DateAndTimeControl == null ? null : DateAndTimeControl.Clone();
            copied.TextControl = TextControl == null ? null : TextControl.Clone();
            copied.StaticSelectionControl = StaticSelectionControl == null ? null : StaticSelectionControl.Clone();
            copied.StaticMultipleSelectionControl = StaticMultipleSelectionControl == null ? null : StaticMultipleSelectionControl.Clone();
            copied.DynamicMultipleSelectionControl = DynamicMultipleSelectionControl == null ? null : DynamicMultipleSelectionControl.Clone();
            copied.DynamicSelectionControl = DynamicSelectionControl == null ? null : DynamicSelectionControl.Clone();
            copied.StringSelectionControl = StringSelectionControl == null ? null : StringSelectionControl.Clone();
            // SearchStringControl is the last of the thirteen; any object member added to the
            // class needs a line like these, or it stays shared between the copy and the source
            // object.
            copied.SearchStringControl = SearchStringControl == null ? null : SearchStringControl.Clone();
            return copied;
        }
    }
}
