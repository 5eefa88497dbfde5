// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.MFPConfigurationInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// M f p configuration information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class MFPConfigurationInformation
    {
        public Common.MFPConfigurationInformationNS.ControllerInformation ControllerInformation { get; set; }

        public Common.MFPConfigurationInformationNS.EnhancedFontInformation EnhancedFontInformation { get; set; }

        public Common.MFPConfigurationInformationNS.VersionInformationList VersionInformationList { get; set; }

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
