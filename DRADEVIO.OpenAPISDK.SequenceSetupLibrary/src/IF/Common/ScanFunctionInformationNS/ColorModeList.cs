using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorModeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ColorMode == null ? "0" : ColorMode.Length.ToString(); }
            set { }
        }

        [XmlElement("ColorMode")]
        public string[] ColorMode { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[ColorMode == null ? 1 : ColorMode.Length + 1];
            if (ColorMode != null)
                ColorMode.CopyTo(list, 0);
            list[list.Length - 1] = target;
            ColorMode = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorModeList Clone()
        {
            ColorModeList value = (ColorModeList)MemberwiseClone();
            if (ColorMode != null) value.ColorMode = (string[])ColorMode.Clone();
            return value;
        }
    }
}
