// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ApplicationGroupingSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// ApplicationGroupingSetting part of the AppReqExtGetIcon message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationGroupingSetting
    {
        public string GroupNo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting value = (ApplicationGroupingSetting)MemberwiseClone();
            return value;
        }
    }
}
