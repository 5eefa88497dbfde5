using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS
{
    /// <summary>
    /// Obtain Info part of the get device setting response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ObtainInfo
    {
        public string Account { get; set; }

        public string Audit { get; set; }

        public string Total { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ObtainInfo Clone()
        {
            ObtainInfo value = (ObtainInfo)MemberwiseClone();
            return value;
        }
    }
}
