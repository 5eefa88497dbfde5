// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.Icon).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// Icon part of the AppReqExtGetIcon message.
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
