// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS
{
    /// <summary>
    /// Media info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class MediaInfo
    {
        public string Color { get; set; }

        public string Index { get; set; }

        public string Other { get; set; }

        public string Type { get; set; }

        public string Weight { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public MediaInfo Clone()
        {
            MediaInfo value = (MediaInfo)MemberwiseClone();
            return value;
        }
    }
}
