// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSettingList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Page setting list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PageSettingList
    {
        [XmlElement("PageSetting")]
        public string[] PageSetting { get; set; }

        [XmlElement("PageSeparation")]
        public PageSeparation[] PageSeparation { get; set; }

        /// <summary>
        /// Adds a page setting at the end.
        /// </summary>
        public void Add(string pageSetting)
        {
            string[] list = new string[PageSetting == null ? 1 : PageSetting.Length + 1];
            if (PageSetting != null)
                PageSetting.CopyTo(list, 0);
            list[list.Length - 1] = pageSetting;
            PageSetting = list;
        }

        /// <summary>
        /// Adds a copy of the page separation at the end.
        /// </summary>
        public void Add(PageSeparation pageSeparation)
        {
            PageSeparation[] list = new PageSeparation[PageSeparation == null ? 1 : PageSeparation.Length + 1];
            if (PageSeparation != null)
                PageSeparation.CopyTo(list, 0);
            list[list.Length - 1] = pageSeparation.Clone();
            PageSeparation = list;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PageSettingList Clone()
        {
            PageSettingList value = (PageSettingList)MemberwiseClone();
            if (PageSetting != null) value.PageSetting = (string[])PageSetting.Clone();
            if (PageSeparation != null)
            {
                value.PageSeparation = new PageSeparation[PageSeparation.Length];
                for (int i = 0; i < PageSeparation.Length; i++)
                    value.PageSeparation[i] = PageSeparation[i] == null ? null : PageSeparation[i].Clone();
            }
            return value;
        }
    }
}
