using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// List of GeneralDocumentAccount; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralDocumentAccountList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return GeneralDocumentAccount == null ? "0" : GeneralDocumentAccount.Length.ToString(); }
            set { }
        }

        [XmlElement("GeneralDocumentAccount")]
        public GeneralDocumentAccount[] GeneralDocumentAccount { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(GeneralDocumentAccount target)
        {
            GeneralDocumentAccount[] list = new GeneralDocumentAccount[GeneralDocumentAccount == null ? 1 : GeneralDocumentAccount.Length + 1];
            if (GeneralDocumentAccount != null)
                GeneralDocumentAccount.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            GeneralDocumentAccount = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralDocumentAccountList Clone()
        {
            GeneralDocumentAccountList value = (GeneralDocumentAccountList)MemberwiseClone();
            if (GeneralDocumentAccount != null)
            {
                value.GeneralDocumentAccount = new GeneralDocumentAccount[GeneralDocumentAccount.Length];
                for (int i = 0; i < GeneralDocumentAccount.Length; i++)
                    value.GeneralDocumentAccount[i] = GeneralDocumentAccount[i] == null ? null : GeneralDocumentAccount[i].Clone();
            }
            return value;
        }
    }
}
