// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.PanelInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PanelInformation
    {
        public Common.PanelInformationNS.ColorInformation ColorInformation { get; set; }

        public Common.PanelInformationNS.LogicalSize LogicalSize { get; set; }

        public Common.PanelInformationNS.PanelLanguageSetting PanelLanguageSetting { get; set; }

        public Common.PanelInformationNS.PhysicalSize PhysicalSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PanelInformation Clone()
        {
            PanelInformation value = (PanelInformation)MemberwiseClone();
            if (ColorInformation != null) value.ColorInformation = ColorInformation.Clone();
            if (LogicalSize != null) value.LogicalSize = LogicalSize.Clone();
            if (PanelLanguageSetting != null) value.PanelLanguageSetting = PanelLanguageSetting.Clone();
            if (PhysicalSize != null) value.PhysicalSize = PhysicalSize.Clone();
            return value;
        }
    }
}
