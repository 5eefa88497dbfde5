// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Control part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Control
    {
        /// <summary>
        /// All members are optional and unchecked. Six nested control objects sit beside the Type
        /// string, and nothing here ties Type to which of them is set, so any mix of them may be
        /// non-null.
        /// </summary>
        public string CustomName { get; set; }

        public string ID { get; set; }

        public string Message { get; set; }

        public AppReqExtSetLanguageDataNS.SearchStringControl SearchStringControl { get; set; }

        public string ShortMessage { get; set; }

        public AppReqExtSetLanguageDataNS.StaticMultipleSelectionControl StaticMultipleSelectionControl { get; set; }

        public AppReqExtSetLanguageDataNS.StaticSelectionControl StaticSelectionControl { get; set; }

        public AppReqExtSetLanguageDataNS.StringSelectionControl StringSelectionControl { get; set; }

        public AppReqExtSetLanguageDataNS.TextControl TextControl { get; set; }

        public AppReqExtSetLanguageDataNS.ToggleControl ToggleControl { get; set; }

        /// <summary>
        /// Type is stored and copied as given, empty or null included; nothing here checks it
        /// against the nested controls.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Control Clone()
        {
            // MemberwiseClone copies the five strings as the same references, which is enough
            // because a string cannot be changed in place. Each non-null nested control is then
            // replaced by its own Clone. For example, a Control with only TextControl set comes
            // back with a new TextControl, the same strings and null for the other five controls.
            Control value = (Control)MemberwiseClone();
            if (SearchStringControl != null) value.SearchStringControl = SearchStringControl.Clone();
            if (StaticMultipleSelectionControl != null) value.StaticMultipleSelectionControl = StaticMultipleSelectionControl.Clone();
            if (StaticSelectionControl != null) value.StaticSelectionControl = StaticSelectionControl.Clone();
            if (StringSelectionControl != null) value.StringSelectionControl = StringSelectionControl.Clone();
            if (TextControl != null) value.TextControl = TextControl.Clone();
            if (ToggleControl != null) value.ToggleControl = ToggleControl.Clone();
            return value;
        }
    }
}
