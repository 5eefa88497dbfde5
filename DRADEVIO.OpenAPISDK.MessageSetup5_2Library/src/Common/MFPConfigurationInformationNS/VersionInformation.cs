// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Version information (message data shared by several messages).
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
