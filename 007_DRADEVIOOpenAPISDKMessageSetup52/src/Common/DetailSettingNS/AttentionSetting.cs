// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Attention message of the cache function (no members are read or written by the library)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AttentionSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AttentionSetting Clone()
        {
            AttentionSetting value = (AttentionSetting)MemberwiseClone();
            return value;
        }
    }
}
