// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSettingList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// List of ApplicationGroupingSetting; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationGroupingSettingList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ApplicationGroupingSetting == null ? "0" : ApplicationGroupingSetting.Length.ToString(); }
            set { }
        }

        [XmlElement("ApplicationGroupingSetting")]
        public ApplicationGroupingSetting[] ApplicationGroupingSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationGroupingSettingList Clone()
        {
            ApplicationGroupingSettingList value = (ApplicationGroupingSettingList)MemberwiseClone();
            if (ApplicationGroupingSetting != null)
            {
                value.ApplicationGroupingSetting = new ApplicationGroupingSetting[ApplicationGroupingSetting.Length];
                for (int i = 0; i < ApplicationGroupingSetting.Length; i++)
                    value.ApplicationGroupingSetting[i] = ApplicationGroupingSetting[i] == null ? null : ApplicationGroupingSetting[i].Clone();
            }
            return value;
        }
    }
}
