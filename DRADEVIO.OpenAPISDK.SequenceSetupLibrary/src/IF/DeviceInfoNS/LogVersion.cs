using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// Log Version part of the device information.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LogVersion
    {
        public string Major { get; set; }

        public string Minor { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LogVersion Clone()
        {
            LogVersion value = (LogVersion)MemberwiseClone();
            return value;
        }
    }
}
