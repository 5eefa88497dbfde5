using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Screen List part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenList Clone()
        {
            ScreenList value = (ScreenList)MemberwiseClone();
            return value;
        }
    }
}
