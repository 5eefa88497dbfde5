using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS
{
    /// <summary>
    /// Job Log Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLogFunction
    {
        public ObtainInfo ObtainInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public JobLogFunction Clone()
        {
            JobLogFunction value = (JobLogFunction)MemberwiseClone();
            if (ObtainInfo != null) value.ObtainInfo = ObtainInfo.Clone();
            return value;
        }
    }
}
