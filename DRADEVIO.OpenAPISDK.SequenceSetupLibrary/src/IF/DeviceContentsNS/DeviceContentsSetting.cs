using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// Access to the contents (WebDAV) area of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceContentsSetting : DataModelsBase
    {
        public int PortNo { get; set; }

        public bool UseSsl { get; set; }

        public int Timeout { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public DeviceContentsSetting()
        {
        }

        /// <summary>
        /// SSL and timeout; the port comes from the device.
        /// </summary>
        public DeviceContentsSetting(bool useSsl, int timeout)
        {
            UseSsl = useSsl;
            Timeout = timeout;
        }

        /// <summary>
        /// Port, SSL and timeout.
        /// </summary>
        public DeviceContentsSetting(int portNo, bool useSsl, int timeout)
        {
            PortNo = portNo;
            UseSsl = useSsl;
            Timeout = timeout;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeviceContentsSetting Clone()
        {
            DeviceContentsSetting value = (DeviceContentsSetting)MemberwiseClone();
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
