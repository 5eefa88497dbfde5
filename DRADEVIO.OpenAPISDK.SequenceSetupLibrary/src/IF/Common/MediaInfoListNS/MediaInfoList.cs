using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS
{
    /// <summary>
    /// List of MediaInfo; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class MediaInfoList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return MediaInfo == null ? "0" : MediaInfo.Length.ToString(); }
            set { }
        }

        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(MediaInfo target)
        {
            MediaInfo[] list = new MediaInfo[MediaInfo == null ? 1 : MediaInfo.Length + 1];
            if (MediaInfo != null)
                MediaInfo.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            MediaInfo = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public MediaInfoList Clone()
        {
            MediaInfoList value = (MediaInfoList)MemberwiseClone();
            if (MediaInfo != null)
            {
                value.MediaInfo = new MediaInfo[MediaInfo.Length];
                for (int i = 0; i < MediaInfo.Length; i++)
                    value.MediaInfo[i] = MediaInfo[i] == null ? null : MediaInfo[i].Clone();
            }
            return value;
        }
    }
}
