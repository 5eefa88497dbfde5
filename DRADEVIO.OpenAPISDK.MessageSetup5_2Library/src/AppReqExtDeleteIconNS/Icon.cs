// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.Icon).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS
{
    /// <summary>
    /// Icon part of the AppReqExtDeleteIcon message.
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
