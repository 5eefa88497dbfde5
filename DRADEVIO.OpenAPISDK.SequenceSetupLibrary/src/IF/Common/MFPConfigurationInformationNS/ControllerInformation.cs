using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Controller Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ControllerInformation
    {
        public string FierySetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ControllerInformation Clone()
        {
            ControllerInformation value = (ControllerInformation)MemberwiseClone();
            return value;
        }
    }
}
