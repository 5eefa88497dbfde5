// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ZFoldedOriginalList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ZFoldedOriginalList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ZFoldedOriginal == null ? "0" : ZFoldedOriginal.Length.ToString(); }
            set { }
        }

        [XmlElement("ZFoldedOriginal")]
        public string[] ZFoldedOriginal { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[ZFoldedOriginal == null ? 1 : ZFoldedOriginal.Length + 1];
            if (ZFoldedOriginal != null)
                ZFoldedOriginal.CopyTo(list, 0);
            list[list.Length - 1] = target;
            ZFoldedOriginal = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ZFoldedOriginalList Clone()
        {
            ZFoldedOriginalList value = (ZFoldedOriginalList)MemberwiseClone();
            if (ZFoldedOriginal != null) value.ZFoldedOriginal = (string[])ZFoldedOriginal.Clone();
            return value;
        }
    }
}
