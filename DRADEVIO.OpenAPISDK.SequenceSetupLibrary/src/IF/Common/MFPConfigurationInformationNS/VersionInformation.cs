using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Version Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class VersionInformation
    {
        public string Type { get; set; }

        public string VersionInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public VersionInformation Clone()
        {
            VersionInformation value = (VersionInformation)MemberwiseClone();
            return value;
        }
    }
}
