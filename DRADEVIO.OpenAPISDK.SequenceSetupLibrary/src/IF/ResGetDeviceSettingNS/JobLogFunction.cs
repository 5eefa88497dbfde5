using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS
{
    /// <summary>
    /// Job Log Function part of the get device setting response.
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
