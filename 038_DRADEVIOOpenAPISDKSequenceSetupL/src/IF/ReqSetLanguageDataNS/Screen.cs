using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Screen part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Screen
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Screen Clone()
        {
            Screen value = (Screen)MemberwiseClone();
            return value;
        }
    }
}
