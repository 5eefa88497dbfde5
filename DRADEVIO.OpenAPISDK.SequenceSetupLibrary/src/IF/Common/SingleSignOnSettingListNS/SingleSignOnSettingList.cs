using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// List of SingleSignOnSetting; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SingleSignOnSettingList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return SingleSignOnSetting == null ? "0" : SingleSignOnSetting.Length.ToString(); }
            set { }
        }

        [XmlElement("SingleSignOnSetting")]
        public SingleSignOnSetting[] SingleSignOnSetting { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(SingleSignOnSetting target)
        {
            SingleSignOnSetting[] list = new SingleSignOnSetting[SingleSignOnSetting == null ? 1 : SingleSignOnSetting.Length + 1];
            if (SingleSignOnSetting != null)
                SingleSignOnSetting.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            SingleSignOnSetting = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SingleSignOnSettingList Clone()
        {
            SingleSignOnSettingList value = (SingleSignOnSettingList)MemberwiseClone();
            if (SingleSignOnSetting != null)
            {
                value.SingleSignOnSetting = new SingleSignOnSetting[SingleSignOnSetting.Length];
                for (int i = 0; i < SingleSignOnSetting.Length; i++)
                    value.SingleSignOnSetting[i] = SingleSignOnSetting[i] == null ? null : SingleSignOnSetting[i].Clone();
            }
            return value;
        }
    }
}
