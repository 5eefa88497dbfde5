using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// Toggle Control part of the get language data response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ToggleControl
    {
        public string FalseButtonName { get; set; }

        public string TrueButtonName { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ToggleControl Clone()
        {
            ToggleControl value = (ToggleControl)MemberwiseClone();
            return value;
        }
    }
}
