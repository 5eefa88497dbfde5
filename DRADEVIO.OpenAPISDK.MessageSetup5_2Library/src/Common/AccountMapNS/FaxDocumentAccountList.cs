// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// List of FaxDocumentAccount; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxDocumentAccountList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return FaxDocumentAccount == null ? "0" : FaxDocumentAccount.Length.ToString(); }
            set { }
        }

        [XmlElement("FaxDocumentAccount")]
        public FaxDocumentAccount[] FaxDocumentAccount { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(FaxDocumentAccount target)
        {
            FaxDocumentAccount[] list = new FaxDocumentAccount[FaxDocumentAccount == null ? 1 : FaxDocumentAccount.Length + 1];
            if (FaxDocumentAccount != null)
                FaxDocumentAccount.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            FaxDocumentAccount = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaxDocumentAccountList Clone()
        {
            FaxDocumentAccountList value = (FaxDocumentAccountList)MemberwiseClone();
            if (FaxDocumentAccount != null)
            {
                value.FaxDocumentAccount = new FaxDocumentAccount[FaxDocumentAccount.Length];
                for (int i = 0; i < FaxDocumentAccount.Length; i++)
                    value.FaxDocumentAccount[i] = FaxDocumentAccount[i] == null ? null : FaxDocumentAccount[i].Clone();
            }
            return value;
        }
    }
}
