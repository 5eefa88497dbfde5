using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    /// <summary>
    /// Icon part of the get icon request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Icon
    {
        public string No { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// Icon given by number.
        /// </summary>
        public Icon(string no)
        {
            No = no;
        }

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
