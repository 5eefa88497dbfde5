using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// General Browser (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralBrowser
    {
        public string AuthenticationType { get; set; }

        public GeneralBrowserPullFunction GeneralBrowserPullFunction { get; set; }

        public JobNotifySetting JobNotifySetting { get; set; }

        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

        public string PullPrintJobEnable { get; set; }

        public string ScanJobEnable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public GeneralBrowser Clone()
        {
            GeneralBrowser value = (GeneralBrowser)MemberwiseClone();
            if (GeneralBrowserPullFunction != null) value.GeneralBrowserPullFunction = GeneralBrowserPullFunction.Clone();
            if (JobNotifySetting != null) value.JobNotifySetting = JobNotifySetting.Clone();
            if (OpenAPIProtocolSetting != null) value.OpenAPIProtocolSetting = OpenAPIProtocolSetting.Clone();
            return value;
        }
    }
}
