using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
    /// <summary>
    /// Icon part of the delete icon request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Icon
    {
        public string No { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Icon Clone()
        {
            Icon value = (Icon)MemberwiseClone();
            return value;
        }
    }
}
