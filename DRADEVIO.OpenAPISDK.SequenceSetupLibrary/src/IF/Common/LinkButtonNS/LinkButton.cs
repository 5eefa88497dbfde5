using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS
{
    /// <summary>
    /// Link Button (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LinkButton
    {
        public string Entry { get; set; }

        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public LinkButton()
        {
        }

        /// <summary>
        /// Link button with ID, name and on/off entry.
        /// </summary>
        public LinkButton(string id, string name, string entry)
        {
            ID = id;
            Name = name;
            Entry = entry;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LinkButton Clone()
        {
            LinkButton value = (LinkButton)MemberwiseClone();
            return value;
        }
    }
}
