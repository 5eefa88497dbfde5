// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.DynamicValueList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// List of DynamicSelection; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DynamicValueList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Selection == null ? "0" : Selection.Length.ToString(); }
            set { }
        }

        [XmlElement("Selection")]
        public DynamicSelection[] Selection { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DynamicValueList Clone()
        {
            DynamicValueList value = (DynamicValueList)MemberwiseClone();
            if (Selection != null)
            {
                value.Selection = new DynamicSelection[Selection.Length];
                for (int i = 0; i < Selection.Length; i++)
                    value.Selection[i] = Selection[i] == null ? null : Selection[i].Clone();
            }
            return value;
        }
    }
}
