// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowser).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// General browser (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class GeneralBrowser
    {
        public string AuthenticationType { get; set; }

        public Common.DetailSettingNS.GeneralBrowserPullFunction GeneralBrowserPullFunction { get; set; }

        public Common.DetailSettingNS.JobNotifySetting JobNotifySetting { get; set; }

        public Common.DetailSettingNS.OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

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
