// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS
{
    /// <summary>
    /// OpenAPI DevRptExtNotifyConnectionResultInfo: notify connection result info report message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DevRptExtNotifyConnectionResultInfo : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public DeviceInformation DeviceInformation { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DevRptExtNotifyConnectionResultInfo Clone()
        {
            DevRptExtNotifyConnectionResultInfo value = (DevRptExtNotifyConnectionResultInfo)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (DeviceInformation != null) value.DeviceInformation = DeviceInformation.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new DevRptExtNotifyConnectionResultInfo XmlDeserialize(string s)
        {
            return (DevRptExtNotifyConnectionResultInfo)base.XmlDeserialize(s);
        }
    }
}
