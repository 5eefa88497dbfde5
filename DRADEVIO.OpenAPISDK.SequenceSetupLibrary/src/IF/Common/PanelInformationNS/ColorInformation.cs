using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Color Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorInformation
    {
        public string Color { get; set; }

        public string Depth { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorInformation Clone()
        {
            ColorInformation value = (ColorInformation)MemberwiseClone();
            return value;
        }
    }
}
