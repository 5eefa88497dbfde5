using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS
{
    /// <summary>
    /// List of SpecialAddressAccount; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SpecialAddressAccountList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return SpecialAddressAccount == null ? "0" : SpecialAddressAccount.Length.ToString(); }
            set { }
        }

        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(SpecialAddressAccount target)
        {
            SpecialAddressAccount[] list = new SpecialAddressAccount[SpecialAddressAccount == null ? 1 : SpecialAddressAccount.Length + 1];
            if (SpecialAddressAccount != null)
                SpecialAddressAccount.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            SpecialAddressAccount = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SpecialAddressAccountList Clone()
        {
            SpecialAddressAccountList value = (SpecialAddressAccountList)MemberwiseClone();
            if (SpecialAddressAccount != null)
            {
                value.SpecialAddressAccount = new SpecialAddressAccount[SpecialAddressAccount.Length];
                for (int i = 0; i < SpecialAddressAccount.Length; i++)
                    value.SpecialAddressAccount[i] = SpecialAddressAccount[i] == null ? null : SpecialAddressAccount[i].Clone();
            }
            return value;
        }
    }
}
