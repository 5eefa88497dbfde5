using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Ext Auth Device Read Data (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExtAuthDeviceReadData
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ExtAuthDeviceReadData Clone()
        {
            ExtAuthDeviceReadData value = (ExtAuthDeviceReadData)MemberwiseClone();
            return value;
        }
    }
}
