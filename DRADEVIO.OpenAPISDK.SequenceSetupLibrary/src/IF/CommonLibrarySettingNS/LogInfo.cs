using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Log output: level (SDKLogLevel value), folder and maximum file size.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LogInfo
    {
        public int OutputType { get; set; }

        public string OutputFolder { get; set; }

        public int MaxSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LogInfo Clone()
        {
            LogInfo value = (LogInfo)MemberwiseClone();
            return value;
        }
    }
}
