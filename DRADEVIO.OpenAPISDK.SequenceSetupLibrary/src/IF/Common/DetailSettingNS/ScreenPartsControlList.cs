using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// List of ScreenPartsControl; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenPartsControlList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ScreenPartsControl == null ? "0" : ScreenPartsControl.Length.ToString(); }
            set { }
        }

        [XmlElement("ScreenPartsControl")]
        public ScreenPartsControl[] ScreenPartsControl { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ScreenPartsControl target)
        {
            ScreenPartsControl[] list = new ScreenPartsControl[ScreenPartsControl == null ? 1 : ScreenPartsControl.Length + 1];
            if (ScreenPartsControl != null)
                ScreenPartsControl.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ScreenPartsControl = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenPartsControlList Clone()
        {
            ScreenPartsControlList value = (ScreenPartsControlList)MemberwiseClone();
            if (ScreenPartsControl != null)
            {
                value.ScreenPartsControl = new ScreenPartsControl[ScreenPartsControl.Length];
                for (int i = 0; i < ScreenPartsControl.Length; i++)
                    value.ScreenPartsControl[i] = ScreenPartsControl[i] == null ? null : ScreenPartsControl[i].Clone();
            }
            return value;
        }
    }
}
