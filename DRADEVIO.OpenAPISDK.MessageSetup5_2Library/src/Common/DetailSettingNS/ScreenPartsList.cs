// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// List of ScreenParts; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenPartsList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ScreenParts == null ? "0" : ScreenParts.Length.ToString(); }
            set { }
        }

        [XmlElement("ScreenParts")]
        public ScreenParts[] ScreenParts { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(ScreenParts target)
        {
            ScreenParts[] list = new ScreenParts[ScreenParts == null ? 1 : ScreenParts.Length + 1];
            if (ScreenParts != null)
                ScreenParts.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            ScreenParts = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenPartsList Clone()
        {
            ScreenPartsList value = (ScreenPartsList)MemberwiseClone();
            if (ScreenParts != null)
            {
                value.ScreenParts = new ScreenParts[ScreenParts.Length];
                for (int i = 0; i < ScreenParts.Length; i++)
                    value.ScreenParts[i] = ScreenParts[i] == null ? null : ScreenParts[i].Clone();
            }
            return value;
        }
    }
}
