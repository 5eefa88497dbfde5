// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.DeviceInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS
{
    /// <summary>
    /// DeviceInformation part of the DevRptExtNotifyConnectionResultInfo message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceInformation
    {
        public Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get; set; }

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
