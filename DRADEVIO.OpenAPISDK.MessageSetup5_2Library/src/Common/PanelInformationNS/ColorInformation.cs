// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.ColorInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Color information (message data shared by several messages).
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
