// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.CancelButton).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Cancel button (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CancelButton
    {
        public string Entry { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CancelButton Clone()
        {
            CancelButton value = (CancelButton)MemberwiseClone();
            return value;
        }
    }
}
