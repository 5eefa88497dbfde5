using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Cache Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CacheFunction
    {
        public string Enable { get; set; }

        public CacheMessageSetting CacheMessageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CacheFunction Clone()
        {
            CacheFunction value = (CacheFunction)MemberwiseClone();
            if (CacheMessageSetting != null) value.CacheMessageSetting = CacheMessageSetting.Clone();
            return value;
        }
    }
}
