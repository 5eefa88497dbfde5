using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// One file in the contents area.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ContentsProperty
    {
        public string Name { get; set; }

        public uint Size { get; set; }

        public string ModifiedDate { get; set; }

        /// <summary>
        /// Empty entry.
        /// </summary>
        public ContentsProperty()
        {
        }

        /// <summary>
        /// Entry with name, size and modified date.
        /// </summary>
        public ContentsProperty(string name, uint size, string modifiedDate)
        {
            Name = name;
            Size = size;
            ModifiedDate = modifiedDate;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ContentsProperty Clone()
        {
            ContentsProperty value = (ContentsProperty)MemberwiseClone();
            return value;
        }
    }
}
