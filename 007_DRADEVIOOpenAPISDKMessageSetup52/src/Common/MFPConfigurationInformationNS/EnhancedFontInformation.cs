// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Enhanced font information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EnhancedFontInformation
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EnhancedFontInformation Clone()
        {
            EnhancedFontInformation value = (EnhancedFontInformation)MemberwiseClone();
            return value;
        }
    }
}
