// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddressList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS
{
    /// <summary>
    /// List of SpecialAddress; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SpecialAddressList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return SpecialAddress == null ? "0" : SpecialAddress.Length.ToString(); }
            set { }
        }

        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(SpecialAddress target)
        {
            SpecialAddress[] list = new SpecialAddress[SpecialAddress == null ? 1 : SpecialAddress.Length + 1];
            if (SpecialAddress != null)
                SpecialAddress.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            SpecialAddress = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SpecialAddressList Clone()
        {
            SpecialAddressList value = (SpecialAddressList)MemberwiseClone();
            if (SpecialAddress != null)
            {
                value.SpecialAddress = new SpecialAddress[SpecialAddress.Length];
                for (int i = 0; i < SpecialAddress.Length; i++)
                    value.SpecialAddress[i] = SpecialAddress[i] == null ? null : SpecialAddress[i].Clone();
            }
            return value;
        }
    }
}
