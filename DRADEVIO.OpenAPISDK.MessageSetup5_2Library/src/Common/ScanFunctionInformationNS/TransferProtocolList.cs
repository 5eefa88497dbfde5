// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.TransferProtocolList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TransferProtocolList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return TransferProtocol == null ? "0" : TransferProtocol.Length.ToString(); }
            set { }
        }

        [XmlElement("TransferProtocol")]
        public string[] TransferProtocol { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[TransferProtocol == null ? 1 : TransferProtocol.Length + 1];
            if (TransferProtocol != null)
                TransferProtocol.CopyTo(list, 0);
            list[list.Length - 1] = target;
            TransferProtocol = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public TransferProtocolList Clone()
        {
            TransferProtocolList value = (TransferProtocolList)MemberwiseClone();
            if (TransferProtocol != null) value.TransferProtocol = (string[])TransferProtocol.Clone();
            return value;
        }
    }
}
