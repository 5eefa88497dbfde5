using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// List Button part of the get language data response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ListButton
    {
        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ListButton Clone()
        {
            ListButton value = (ListButton)MemberwiseClone();
            return value;
        }
    }
}
