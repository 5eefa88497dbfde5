using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// List of ControlState; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ControlStateList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ControlState == null ? "0" : ControlState.Length.ToString(); }
            set { }
        }

        [XmlElement("ControlState")]
        public ControlState[] ControlState { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ControlState target)
        {
            ControlState[] list = new ControlState[ControlState == null ? 1 : ControlState.Length + 1];
            if (ControlState != null)
                ControlState.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ControlState = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ControlStateList Clone()
        {
            ControlStateList value = (ControlStateList)MemberwiseClone();
            if (ControlState != null)
            {
                value.ControlState = new ControlState[ControlState.Length];
                for (int i = 0; i < ControlState.Length; i++)
                    value.ControlState[i] = ControlState[i] == null ? null : ControlState[i].Clone();
            }
            return value;
        }
    }
}
