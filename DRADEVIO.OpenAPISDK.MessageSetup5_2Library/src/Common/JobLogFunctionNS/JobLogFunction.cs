// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS.JobLogFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.JobLogFunctionNS
{
    /// <summary>
    /// Job log function (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class JobLogFunction
    {
        public Common.JobLogFunctionNS.ObtainInfo ObtainInfo { get; set; }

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
