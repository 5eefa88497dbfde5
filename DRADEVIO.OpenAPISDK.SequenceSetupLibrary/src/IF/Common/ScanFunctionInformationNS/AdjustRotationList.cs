using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AdjustRotationList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return AdjustRotation == null ? "0" : AdjustRotation.Length.ToString(); }
            set { }
        }

        [XmlElement("AdjustRotation")]
        public string[] AdjustRotation { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[AdjustRotation == null ? 1 : AdjustRotation.Length + 1];
            if (AdjustRotation != null)
                AdjustRotation.CopyTo(list, 0);
            list[list.Length - 1] = target;
            AdjustRotation = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AdjustRotationList Clone()
        {
            AdjustRotationList value = (AdjustRotationList)MemberwiseClone();
            if (AdjustRotation != null) value.AdjustRotation = (string[])AdjustRotation.Clone();
            return value;
        }
    }
}
