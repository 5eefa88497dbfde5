// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS.EquippedHardKey).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.EquippedHardKeyNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EquippedHardKey
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return HardKey == null ? "0" : HardKey.Length.ToString(); }
            set { }
        }

        [XmlElement("HardKey")]
        public string[] HardKey { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[HardKey == null ? 1 : HardKey.Length + 1];
            if (HardKey != null)
                HardKey.CopyTo(list, 0);
            list[list.Length - 1] = target;
            HardKey = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EquippedHardKey Clone()
        {
            EquippedHardKey value = (EquippedHardKey)MemberwiseClone();
            if (HardKey != null) value.HardKey = (string[])HardKey.Clone();
            return value;
        }
    }
}
