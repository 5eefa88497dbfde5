using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS
{
    /// <summary>
    /// Device Information part of the notify connection result info report.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceInformation
    {
        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get; set; }

        public string DeviceID { get; set; }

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
