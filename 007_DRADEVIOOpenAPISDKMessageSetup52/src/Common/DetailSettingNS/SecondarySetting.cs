// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Secondary server of the authentication protocol (no members are read or written by the library)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SecondarySetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SecondarySetting Clone()
        {
            SecondarySetting value = (SecondarySetting)MemberwiseClone();
            return value;
        }
    }
}
