using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CacheFunctionSettingNS
{
    /// <summary>
    /// Cache Function Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CacheFunctionSetting
    {
        public string CacheValidityDate { get; set; }

        public string CacheValidityDateSetting { get; set; }

        public string ConnectionRetryTiming { get; set; }

        public string Enable { get; set; }

        public string OverwriteUserInfo { get; set; }

        public string RetryIntervalTime { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CacheFunctionSetting Clone()
        {
            CacheFunctionSetting value = (CacheFunctionSetting)MemberwiseClone();
            return value;
        }
    }
}
