// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.ControllerInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Controller information (message data shared by several messages).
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
