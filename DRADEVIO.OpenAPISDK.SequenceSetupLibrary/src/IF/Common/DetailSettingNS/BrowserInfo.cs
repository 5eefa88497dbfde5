using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Browser Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserInfo
    {
        public string FolderID { get; set; }

        public string TimeOut { get; set; }

        public string Cookie { get; set; }

        public string PrimaryURL { get; set; }

        public string SecondaryURL { get; set; }

        public StatusBarSetting StatusBarSetting { get; set; }

        public string CacheFunctionUsageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserInfo Clone()
        {
            BrowserInfo value = (BrowserInfo)MemberwiseClone();
            if (StatusBarSetting != null) value.StatusBarSetting = StatusBarSetting.Clone();
            return value;
        }
    }
}
