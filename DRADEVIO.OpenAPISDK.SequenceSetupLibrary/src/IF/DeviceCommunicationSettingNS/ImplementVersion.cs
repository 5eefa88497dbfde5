using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPI implementation version.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ImplementVersion
    {
        public string Core { get; set; }

        public string DeviceCustomize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ImplementVersion Clone()
        {
            ImplementVersion value = (ImplementVersion)MemberwiseClone();
            return value;
        }
    }
}
