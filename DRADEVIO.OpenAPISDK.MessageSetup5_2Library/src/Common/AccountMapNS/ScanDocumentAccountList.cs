// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccountList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// List of ScanDocumentAccount; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanDocumentAccountList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ScanDocumentAccount == null ? "0" : ScanDocumentAccount.Length.ToString(); }
            set { }
        }

        [XmlElement("ScanDocumentAccount")]
        public ScanDocumentAccount[] ScanDocumentAccount { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ScanDocumentAccount target)
        {
            ScanDocumentAccount[] list = new ScanDocumentAccount[ScanDocumentAccount == null ? 1 : ScanDocumentAccount.Length + 1];
            if (ScanDocumentAccount != null)
                ScanDocumentAccount.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ScanDocumentAccount = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanDocumentAccountList Clone()
        {
            ScanDocumentAccountList value = (ScanDocumentAccountList)MemberwiseClone();
            if (ScanDocumentAccount != null)
            {
                value.ScanDocumentAccount = new ScanDocumentAccount[ScanDocumentAccount.Length];
                for (int i = 0; i < ScanDocumentAccount.Length; i++)
                    value.ScanDocumentAccount[i] = ScanDocumentAccount[i] == null ? null : ScanDocumentAccount[i].Clone();
            }
            return value;
        }
    }
}
