/*
 * Describes one control entry as XML-serializable data. It holds strings for its names, messages,
 * ID and type values, plus an icon, a screen update setting and one property for each control
 * kind, from string and numeric controls to selection and search controls. Nothing here requires
 * that only one control-kind property is set: all of them may be null, or several may be filled.
 * Clone copies the object memberwise, which is enough for the strings because they are immutable.
 * It then replaces each non-null object property with its own Clone result, so the copy can be
 * edited without touching the source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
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

        public Common.IconNS.Icon Icon { get; set; }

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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Control Clone()
        {
            // After this line the copy and the source share every object reference; the lines
            // below undo that one property at a time, and null properties are skipped so the copy
            // keeps null instead of throwing.
            Control value = (Control)MemberwiseClone();
            if (Icon != null) value.Icon = Icon.Clone();
            if (CustomScreenUpdateSetting != null) value.CustomScreenUpdateSetting = CustomScreenUpdateSetting.Clone();
            // Each control-kind property is checked on its own, so a control with several kinds
            // filled keeps all of them in the copy.
            if (StringControl != null) value.StringControl = StringControl.Clone();
            if (NumericControl != null) value.NumericControl = NumericControl.Clone();
            if (ToggleControl != null) value.ToggleControl = ToggleControl.Clone();
            if (DateAndTimeControl != null) value.DateAndTimeControl = DateAndTimeControl.Clone();
            if (TextControl != null) value.TextControl = TextControl.Clone();
            if (StaticSelectionControl != null) value.StaticSelectionControl = StaticSelectionControl.Clone();
            if (StaticMultipleSelectionControl != null) value.StaticMultipleSelectionControl = StaticMultipleSelectionControl.Clone();
            if (DynamicMultipleSelectionControl != null) value.DynamicMultipleSelectionControl = DynamicMultipleSelectionControl.Clone();
            if (DynamicSelectionControl != null) value.DynamicSelectionControl = DynamicSelectionControl.Clone();
            if (StringSelectionControl != null) value.StringSelectionControl = StringSelectionControl.Clone();
            if (SearchStringControl != null) value.SearchStringControl = SearchStringControl.Clone();
            return value;
        }
    }
}
