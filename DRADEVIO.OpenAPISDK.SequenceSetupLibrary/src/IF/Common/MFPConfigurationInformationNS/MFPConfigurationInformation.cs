using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// M F P Configuration Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class MFPConfigurationInformation
    {
        public ControllerInformation ControllerInformation { get; set; }

        public EnhancedFontInformation EnhancedFontInformation { get; set; }

        public VersionInformationList VersionInformationList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public MFPConfigurationInformation Clone()
        {
            MFPConfigurationInformation value = (MFPConfigurationInformation)MemberwiseClone();
            if (ControllerInformation != null) value.ControllerInformation = ControllerInformation.Clone();
            if (EnhancedFontInformation != null) value.EnhancedFontInformation = EnhancedFontInformation.Clone();
            if (VersionInformationList != null) value.VersionInformationList = VersionInformationList.Clone();
            return value;
        }
    }
}
