using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS
{
    /// <summary>
    /// Device report: notify connection result info.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RptNotifyConnectionResultInfo : DataModelsBase
    {
        public DeviceInformation DeviceInformation { get; set; }

        /// <summary>
        /// Object read back from XML text made by XmlSerialize.
        /// </summary>
        public RptNotifyConnectionResultInfo XmlDeserialize(string s)
        {
            return (RptNotifyConnectionResultInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public RptNotifyConnectionResultInfo Clone()
        {
            RptNotifyConnectionResultInfo value = (RptNotifyConnectionResultInfo)MemberwiseClone();
            if (DeviceInformation != null) value.DeviceInformation = DeviceInformation.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
