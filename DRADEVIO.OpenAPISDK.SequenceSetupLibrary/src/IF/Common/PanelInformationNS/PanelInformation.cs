using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PanelInformation
    {
        public ColorInformation ColorInformation { get; set; }

        public LogicalSize LogicalSize { get; set; }

        public PanelLanguageSetting PanelLanguageSetting { get; set; }

        public PhysicalSize PhysicalSize { get; set; }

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
