// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// List of CustomSetting; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSettingList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return CustomSetting == null ? "0" : CustomSetting.Length.ToString(); }
            set { }
        }

        [XmlElement("CustomSetting")]
        public Common.CustomSettingNS.CustomSetting[] CustomSetting { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Common.CustomSettingNS.CustomSetting target)
        {
            Common.CustomSettingNS.CustomSetting[] list = new Common.CustomSettingNS.CustomSetting[CustomSetting == null ? 1 : CustomSetting.Length + 1];
            if (CustomSetting != null)
                CustomSetting.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            CustomSetting = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CustomSettingList Clone()
        {
            CustomSettingList value = (CustomSettingList)MemberwiseClone();
            if (CustomSetting != null)
            {
                value.CustomSetting = new Common.CustomSettingNS.CustomSetting[CustomSetting.Length];
                for (int i = 0; i < CustomSetting.Length; i++)
                    value.CustomSetting[i] = CustomSetting[i] == null ? null : CustomSetting[i].Clone();
            }
            return value;
        }
    }
}
