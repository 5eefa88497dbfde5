using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    /// <summary>
    /// Full Setting part of the set device setting request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FullSetting
    {
        public string Operation { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FullSetting Clone()
        {
            FullSetting value = (FullSetting)MemberwiseClone();
            return value;
        }
    }
}
