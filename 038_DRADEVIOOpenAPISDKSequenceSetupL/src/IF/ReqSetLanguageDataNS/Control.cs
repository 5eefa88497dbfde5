using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Control part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Control
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Control Clone()
        {
            Control value = (Control)MemberwiseClone();
            return value;
        }
    }
}
