// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// Custom setting of the language data (no members are read or written by the library)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CustomSetting Clone()
        {
            CustomSetting value = (CustomSetting)MemberwiseClone();
            return value;
        }
    }
}
