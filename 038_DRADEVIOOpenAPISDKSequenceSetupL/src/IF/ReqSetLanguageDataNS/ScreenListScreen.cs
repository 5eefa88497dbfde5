using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Screen List Screen part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenListScreen
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenListScreen Clone()
        {
            ScreenListScreen value = (ScreenListScreen)MemberwiseClone();
            return value;
        }
    }
}
