using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS
{
    /// <summary>
    /// Request of the delete language data job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqDeleteLanguageData : DataModelsBase
    {
        public string SpecifiedLanguage { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqDeleteLanguageData Clone()
        {
            ReqDeleteLanguageData value = (ReqDeleteLanguageData)MemberwiseClone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
