using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS
{
    /// <summary>
    /// Icon (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Icon
    {
        public string No { get; set; }

        public string Width { get; set; }

        public string Height { get; set; }

        public string ColorTone { get; set; }

        public string PaletteNo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Icon Clone()
        {
            Icon value = (Icon)MemberwiseClone();
            return value;
        }
    }
}
