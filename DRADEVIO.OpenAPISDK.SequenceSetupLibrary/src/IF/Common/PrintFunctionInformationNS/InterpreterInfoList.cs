using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// List of InterpreterInfo; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InterpreterInfoList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return InterpreterInfo == null ? "0" : InterpreterInfo.Length.ToString(); }
            set { }
        }

        [XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(InterpreterInfo target)
        {
            InterpreterInfo[] list = new InterpreterInfo[InterpreterInfo == null ? 1 : InterpreterInfo.Length + 1];
            if (InterpreterInfo != null)
                InterpreterInfo.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            InterpreterInfo = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public InterpreterInfoList Clone()
        {
            InterpreterInfoList value = (InterpreterInfoList)MemberwiseClone();
            if (InterpreterInfo != null)
            {
                value.InterpreterInfo = new InterpreterInfo[InterpreterInfo.Length];
                for (int i = 0; i < InterpreterInfo.Length; i++)
                    value.InterpreterInfo[i] = InterpreterInfo[i] == null ? null : InterpreterInfo[i].Clone();
            }
            return value;
        }
    }
}
