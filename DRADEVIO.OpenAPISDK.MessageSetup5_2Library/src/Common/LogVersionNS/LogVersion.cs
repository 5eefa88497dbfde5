// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogVersionNS.LogVersion).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LogVersionNS
{
    /// <summary>
    /// Log version (message data shared by several messages).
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
