using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Enhanced Font Information (setup data shared by several requests and responses).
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
