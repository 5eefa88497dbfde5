using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// Files in the contents area.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ContentsPropertyList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ContentsProperty == null ? "0" : ContentsProperty.Length.ToString(); }
            set { }
        }

        [XmlElement("ContentsProperty")]
        public ContentsProperty[] ContentsProperty { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ContentsProperty target)
        {
            ContentsProperty[] list = new ContentsProperty[ContentsProperty == null ? 1 : ContentsProperty.Length + 1];
            if (ContentsProperty != null)
                ContentsProperty.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ContentsProperty = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ContentsPropertyList Clone()
        {
            ContentsPropertyList value = (ContentsPropertyList)MemberwiseClone();
            if (ContentsProperty != null)
            {
                value.ContentsProperty = new ContentsProperty[ContentsProperty.Length];
                for (int i = 0; i < ContentsProperty.Length; i++)
                    value.ContentsProperty[i] = ContentsProperty[i] == null ? null : ContentsProperty[i].Clone();
            }
            return value;
        }
    }
}
