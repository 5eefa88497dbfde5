// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfoList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// List of RawPortInfo; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RawPortInfoList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return RawPortInfo == null ? "0" : RawPortInfo.Length.ToString(); }
            set { }
        }

        [XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(RawPortInfo target)
        {
            RawPortInfo[] list = new RawPortInfo[RawPortInfo == null ? 1 : RawPortInfo.Length + 1];
            if (RawPortInfo != null)
                RawPortInfo.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            RawPortInfo = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public RawPortInfoList Clone()
        {
            RawPortInfoList value = (RawPortInfoList)MemberwiseClone();
            if (RawPortInfo != null)
            {
                value.RawPortInfo = new RawPortInfo[RawPortInfo.Length];
                for (int i = 0; i < RawPortInfo.Length; i++)
                    value.RawPortInfo[i] = RawPortInfo[i] == null ? null : RawPortInfo[i].Clone();
            }
            return value;
        }
    }
}
