using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// List of ShortCut; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ShortCutList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ShortCut == null ? "0" : ShortCut.Length.ToString(); }
            set { }
        }

        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ShortCut target)
        {
            ShortCut[] list = new ShortCut[ShortCut == null ? 1 : ShortCut.Length + 1];
            if (ShortCut != null)
                ShortCut.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ShortCut = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ShortCutList Clone()
        {
            ShortCutList value = (ShortCutList)MemberwiseClone();
            if (ShortCut != null)
            {
                value.ShortCut = new ShortCut[ShortCut.Length];
                for (int i = 0; i < ShortCut.Length; i++)
                    value.ShortCut[i] = ShortCut[i] == null ? null : ShortCut[i].Clone();
            }
            return value;
        }
    }
}
