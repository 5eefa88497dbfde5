// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS.DeviceInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// Device information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceInformation
    {
        public Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get; set; }

        public string DeviceID { get; set; }

        public string ProductID { get; set; }

        public string ProductName { get; set; }

        public string SerialNo { get; set; }

        public string ServerAddressType { get; set; }

        public string TargetServerType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeviceInformation Clone()
        {
            DeviceInformation value = (DeviceInformation)MemberwiseClone();
            if (CommunicationConfirmationResultInfo != null) value.CommunicationConfirmationResultInfo = CommunicationConfirmationResultInfo.Clone();
            return value;
        }
    }
}
