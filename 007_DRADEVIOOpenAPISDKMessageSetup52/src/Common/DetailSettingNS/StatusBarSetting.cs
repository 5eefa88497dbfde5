// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Status bar of the browser (no members are read or written by the library)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StatusBarSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StatusBarSetting Clone()
        {
            StatusBarSetting value = (StatusBarSetting)MemberwiseClone();
            return value;
        }
    }
}
