using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS
{
    /// <summary>
    /// List of Group; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RemainingContentArea
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Group == null ? "0" : Group.Length.ToString(); }
            set { }
        }

        [XmlElement("Group")]
        public Group[] Group { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Group target)
        {
            Group[] list = new Group[Group == null ? 1 : Group.Length + 1];
            if (Group != null)
                Group.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            Group = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public RemainingContentArea Clone()
        {
            RemainingContentArea value = (RemainingContentArea)MemberwiseClone();
            if (Group != null)
            {
                value.Group = new Group[Group.Length];
                for (int i = 0; i < Group.Length; i++)
                    value.Group[i] = Group[i] == null ? null : Group[i].Clone();
            }
            return value;
        }
    }
}
