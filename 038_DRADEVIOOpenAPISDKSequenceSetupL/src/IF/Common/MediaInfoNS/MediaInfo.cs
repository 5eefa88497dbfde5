using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS
{
    /// <summary>
    /// Media Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class MediaInfo
    {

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
