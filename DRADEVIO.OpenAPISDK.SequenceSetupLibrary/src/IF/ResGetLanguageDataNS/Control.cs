/*
 * Describes one control as returned in a get-language-data response: identity and message strings,
 * a Type string, and a slot for each control kind. It has the same members as the request-side
 * Control in another namespace. Clone gives the copy its own instance of each non-null control
 * slot and shares the immutable strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// Control part of the get language data response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Control
    {
        public string CustomName { get; set; }

        public string Message { get; set; }

        public string ShortMessage { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Plain text. The class does not check it against which control slot is set.
        /// </summary>
        public string Type { get; set; }

        public ToggleControl ToggleControl { get; set; }

        public TextControl TextControl { get; set; }

        public StaticSelectionControl StaticSelectionControl { get; set; }

        public StaticMultipleSelectionControl StaticMultipleSelectionControl { get; set; }

        public StringSelectionControl StringSelectionControl { get; set; }

        public SearchStringControl SearchStringControl { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Control Clone()
        {
            // The memberwise copy first shares all six nested controls. Each non-null one is then
            // replaced with its own Clone, so the two objects can be changed independently.
            Control value = (Control)MemberwiseClone();
            if (ToggleControl != null) value.ToggleControl = ToggleControl.Clone();
            if (TextControl != null) value.TextControl = TextControl.Clone();
            if (StaticSelectionControl != null) value.StaticSelectionControl = StaticSelectionControl.Clone();
            if (StaticMultipleSelectionControl != null) value.StaticMultipleSelectionControl = StaticMultipleSelectionControl.Clone();
            if (StringSelectionControl != null) value.StringSelectionControl = StringSelectionControl.Clone();
            if (SearchStringControl != null) value.SearchStringControl = SearchStringControl.Clone();
            return value;
        }
    }
}
