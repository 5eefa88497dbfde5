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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public MFPConfigurationInformation Clone()
        {
            MFPConfigurationInformation value = (MFPConfigurationInformation)MemberwiseClone();
            return value;
        }
    }
}
