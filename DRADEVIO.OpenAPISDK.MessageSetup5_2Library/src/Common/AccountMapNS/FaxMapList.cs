// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMapList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// List of FaxMap; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxMapList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return FaxMap == null ? "0" : FaxMap.Length.ToString(); }
            set { }
        }

        [XmlElement("FaxMap")]
        public FaxMap[] FaxMap { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(FaxMap target)
        {
            FaxMap[] list = new FaxMap[FaxMap == null ? 1 : FaxMap.Length + 1];
            if (FaxMap != null)
                FaxMap.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            FaxMap = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaxMapList Clone()
        {
            FaxMapList value = (FaxMapList)MemberwiseClone();
            if (FaxMap != null)
            {
                value.FaxMap = new FaxMap[FaxMap.Length];
                for (int i = 0; i < FaxMap.Length; i++)
                    value.FaxMap[i] = FaxMap[i] == null ? null : FaxMap[i].Clone();
            }
            return value;
        }
    }
}
