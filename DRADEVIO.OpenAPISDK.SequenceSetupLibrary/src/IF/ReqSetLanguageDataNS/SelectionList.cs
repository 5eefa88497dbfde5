using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// List of Selection; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SelectionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Selection == null ? "0" : Selection.Length.ToString(); }
            set { }
        }

        [XmlElement("Selection")]
        public Selection[] Selection { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Selection target)
        {
            Selection[] list = new Selection[Selection == null ? 1 : Selection.Length + 1];
            if (Selection != null)
                Selection.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            Selection = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SelectionList Clone()
        {
            SelectionList value = (SelectionList)MemberwiseClone();
            if (Selection != null)
            {
                value.Selection = new Selection[Selection.Length];
                for (int i = 0; i < Selection.Length; i++)
                    value.Selection[i] = Selection[i] == null ? null : Selection[i].Clone();
            }
            return value;
        }
    }
}
