// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.LogVersion).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// LogVersion part of the AppResExtGetDeviceInfo message.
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
