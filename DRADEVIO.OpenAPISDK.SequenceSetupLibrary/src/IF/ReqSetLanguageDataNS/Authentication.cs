using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Authentication part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Authentication
    {
        public CustomSetting CustomSetting { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Authentication Clone()
        {
            Authentication value = (Authentication)MemberwiseClone();
            if (CustomSetting != null) value.CustomSetting = CustomSetting.Clone();
            return value;
        }
    }
}
