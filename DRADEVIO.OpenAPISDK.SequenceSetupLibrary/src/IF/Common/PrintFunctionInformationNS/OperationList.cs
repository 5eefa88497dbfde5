using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// List of Operation; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OperationList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Operation == null ? "0" : Operation.Length.ToString(); }
            set { }
        }

        [XmlElement("Operation")]
        public Operation[] Operation { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Operation target)
        {
            Operation[] list = new Operation[Operation == null ? 1 : Operation.Length + 1];
            if (Operation != null)
                Operation.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            Operation = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OperationList Clone()
        {
            OperationList value = (OperationList)MemberwiseClone();
            if (Operation != null)
            {
                value.Operation = new Operation[Operation.Length];
                for (int i = 0; i < Operation.Length; i++)
                    value.Operation[i] = Operation[i] == null ? null : Operation[i].Clone();
            }
            return value;
        }
    }
}
