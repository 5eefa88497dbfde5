using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    /// <summary>
    /// Application Grouping Setting part of the get icon request.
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
